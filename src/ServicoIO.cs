/*
 * Reads and writes text files for the application and returns the executable's folder. Writes go
 * through one shared write lock, so concurrent writers in this process run one at a time; reads
 * take no lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Threading;

namespace LORLEZA.ControleDeAcesso
{
    static class ServicoIO
    {
        /// <summary>
        /// Only the write side is ever entered; it orders GravarArquivoComTexto calls across
        /// threads in this process but does not cover reads or other processes.
        /// </summary>
        private static readonly ReaderWriterLockSlim fileLock = new ReaderWriterLockSlim();


        /// <summary>
        /// Decoded as UTF-8, as GravarArquivoComTexto writes. Any failure, such as a missing file or
        /// denied access, returns an empty list, which looks the same as an empty file.
        /// </summary>
        internal static List<string> LerArquivoComTextoComLinhasSeparadas(string caminho)
        {
            var lista = new List<string>();
            try
            {
                using (var arquivo = new StreamReader(caminho, Encoding.UTF8))
                {
                    while (!arquivo.EndOfStream) lista.Add(arquivo.ReadLine());
                    arquivo.Close();
                }
            }
            catch (Exception)
            {
                return new List<string>();
            }
            return lista;
        }

        /// <summary>
        /// incrementa true appends and false overwrites; with no encoding argument, StreamWriter
        /// writes UTF-8 without a byte order mark.
        /// </summary>
        internal static void GravarArquivoComTexto(string caminho, string texto, bool incrementa = false)
        {

            fileLock.EnterWriteLock();
            try
            {
                using (var arquivo = new StreamWriter(caminho, incrementa))
                {
                    arquivo.Write(texto);
                    arquivo.Close();
                }
            }
            finally
            {
                // The finally block releases the lock even when opening or writing throws, so
                // later writers are not blocked forever.
                fileLock.ExitWriteLock();
            }
        }

        internal static string RetornaPathDoExecutavel()
        {
            // Returns the executing assembly's folder without a trailing separator, unlike
            // ParametrosGlobais.CaminhoApp.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
    }
}
