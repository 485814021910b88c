/*
 * Generic data access for entity services: each method takes the database from contexto and runs
 * sqlite-net queries, deletes, inserts or updates on rows of T. Single-row writes go straight to
 * the database. The batch methods wrap their loop in one transaction that is committed at the end,
 * or rolled back and rethrown on the first exception. Subclasses may override the virtual members
 * to add checks before calling the base versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LORLEZA.ControleDeAcesso.Entidades;
using LORLEZA.ControleDeAcesso.Repositorio;
using SQLite;

namespace LORLEZA.ControleDeAcesso.ServicoRepositorio
{
    public abstract class ServicoBase_CRUD<T> where T : BaseClass, new()
    {

        #region Atributos
        /// <summary>
        /// Set once in the constructor from ParametrosGlobais.ContextoSingleton; every query and
        /// write below goes through it.
        /// </summary>
        protected ContextoSQLite contexto;
        #endregion

        #region Contrutores
        protected ServicoBase_CRUD()
        {
            contexto = ParametrosGlobais.ContextoSingleton;
        }
        #endregion

        #region Buscas
        public virtual List<T> BuscaTodos()
        {
            return contexto.GetDatabase().Table<T>().ToList();
        }

        public virtual List<T> BuscaTodosPaginado(int itensPorPagina, int paginaAtual)
        {
            return contexto.GetDatabase().Table<T>().Take(itensPorPagina).Skip((paginaAtual - 1) * itensPorPagina).ToList();
        }

        public virtual T BuscaPorID(long IDRegistro)
        {
            // SingleOrDefault returns null when no row has this Id.
            return contexto.GetDatabase().Table<T>().SingleOrDefault(p => p.Id == IDRegistro);
        }
        public virtual T BuscaPorIDLocal(long IDRegistro)
        {
            return contexto.GetDatabase().Get<T>(IDRegistro);
        }

        /// <summary>
        /// Returns the query without running it, so callers can chain more clauses; it executes
        /// only when enumerated or counted.
        /// </summary>
        public virtual TableQuery<T> BuscarPorExpressao(Expression<Func<T, bool>> predicate)
        {
            return contexto.GetDatabase().Table<T>().Where(predicate);
        }

        public int GetTotal(Expression<Func<T, bool>> predicate)
        {
            return contexto.GetDatabase().Table<T>().Count(predicate);
        }
        #endregion

        #region Persistencia
        public virtual void Excluir(T Registro)
        {

            // A null record is ignored instead of reaching Delete.
            if (Registro == null)
                return;

            contexto.GetDatabase().Delete<T>(Registro.Id);
        }

        public virtual void Excluir(long IDRegistro)
        {
            contexto.GetDatabase().Delete<T>(IDRegistro);
        }

        public virtual void ExcluirEmLote(IList<T> ListaRegistro)
        {
            try
            {
                // One transaction covers the whole list: if any delete throws, the rollback undoes
                // the deletes already made and the exception is rethrown to the caller.
                contexto.GetDatabase().BeginTransaction();
                foreach (T item in ListaRegistro)
                {
                    contexto.GetDatabase().Delete<T>(item.Id);
                }
                contexto.GetDatabase().Commit();
            }
            catch (Exception)
            {
                contexto.GetDatabase().Rollback();
                throw;
            }

        }

        public virtual void ExcluirEmLote(IList<long> ListaIDRegistro)
        {
            try
            {
                contexto.GetDatabase().BeginTransaction();
                foreach (long item in ListaIDRegistro)
                {
                    contexto.GetDatabase().Delete<T>(item);
                }
                contexto.GetDatabase().Commit();
            }
            catch (Exception)
            {
                contexto.GetDatabase().Rollback();
                throw;
            }

        }

        /// <summary>
        /// An Id of 0 marks a record not yet stored, so it is inserted; any other Id updates the
        /// existing row. The Id is read after the write, so a key that the insert sets on the
        /// object is what the caller gets.
        /// </summary>
        public virtual long Salvar(T Registro)
        {
            if (Registro.Id == 0)
            {
                contexto.GetDatabase().Insert(Registro);
            }
            else
            {
                contexto.GetDatabase().Update(Registro);
            }

            return Registro.Id;
        }

        public virtual void SalvarEmLote(IList<T> ListaDeRegistro)
        {
            try
            {
                contexto.GetDatabase().BeginTransaction();

                // Same insert-or-update rule as Salvar, applied inside one transaction so the list
                // is stored all or nothing.
                foreach (T item in ListaDeRegistro)
                {
                    if (item.Id == 0)
                    {
                        contexto.GetDatabase().Insert(item);
                    }
                    else
                    {
                        contexto.GetDatabase().Update(item);
                    }
                }

                contexto.GetDatabase().Commit();

            }
            catch (Exception)
            {
                contexto.GetDatabase().Rollback();
                throw;
            }

        }
        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// Joins the strings with Environment.NewLine between items and none after the last; for
        /// example A, B gives "A", a newline, then "B", and an empty list gives an empty string.
        /// </summary>
        protected string RetornaStringFromListStringParaCombos(List<string> lista)
        {
            string opcoesRetorno = string.Empty;

            for (int i = 0; i < lista.Count; i++)
            {
                opcoesRetorno += lista[i];
                if (i + 1 < lista.Count)
                    opcoesRetorno += Environment.NewLine;
            }
            return opcoesRetorno;
        }
        #endregion
    }
}
