/*
 * Opens a SQLite database file and makes sure the Dominio, EventoLog and Usuario tables exist. An
 * empty Dominio table is filled from Dominio.xml beside the executable. The connection is static,
 * so every instance hands out whichever connection the latest constructor opened.
 */
using System.Collections.Generic;
using System.IO;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Utils;
using SQLite;

namespace LORLEZA.ControleDeAcesso.Repositorio
{
    public class ContextoSQLite
    {
        private string _path;
        private static SQLiteConnection database;

        public ContextoSQLite(string path)
        {
            _path = path;

            try
            {
                // Any failure to open is rethrown as a new exception with a fixed message.
                database = new SQLiteConnection(path, false);
            }
            catch (System.Exception)
            {
                throw new System.Exception("Não foi possível abrir o banco de dados");
            }

            InitializeDB();
        }

        private void InitializeDB()
        {
            // If CreateTable throws, the table is dropped and rebuilt, which loses its rows;
            // EventoLog and Usuario follow the same pattern.
            try
            {
                database.CreateTable<Dominio>();
            }
            catch (System.Exception)
            {
                database.DropTable<Dominio>();
                database.CreateTable<Dominio>();
            }

            // An empty Dominio table gets the settings and lookups shipped in Dominio.xml.
            if (database.Table<Dominio>().Count() == 0)
                database.InsertAll(ServicoSerializacao.DeserializaXmlParaObjeto<List<Dominio>>(
                    ServicoArquivoIO.LerArquivoComTexto(Path.Combine(ServicoIO.RetornaPathDoExecutavel(), "Dominio.xml"))));

            try
            {
                database.CreateTable<EventoLog>();
            }
            catch (System.Exception)
            {
                database.DropTable<EventoLog>();
                database.CreateTable<EventoLog>();
            }

            try
            {
                database.CreateTable<Usuario>();
            }
            catch (System.Exception)
            {
                database.DropTable<Usuario>();
                database.CreateTable<Usuario>();
            }
        }

        public SQLiteConnection GetDatabase()
        {
            return database;
        }

        /// <summary>
        /// Drops and recreates T's table on the shared connection, deleting all of its rows.
        /// </summary>
        public void RecriarTabela<T>()
        {
            database.DropTable<T>();
            database.CreateTable<T>();
        }
    }
}
