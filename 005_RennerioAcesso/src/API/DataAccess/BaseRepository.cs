/*
 * Generic repository over one NHibernate ISession that the caller injects. Every read of Sessao
 * clears the session first, so each operation starts with an empty first-level cache and entities
 * from earlier calls are detached. Reads swallow errors and return null, 0 or the local clock.
 * Writes flush at once and rethrow. Disposing clears and closes the injected session.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.Acesso.API.DataAccess
{
    public abstract class BaseRepository<T> : IDisposable where T : class
    {
        /// <summary>
        /// Cached type used by the untyped Load and CreateCriteria calls below.
        /// </summary>
        private readonly Type _typeObject = typeof(T);
        private bool disposedValue;
        private readonly ISession sessao;

        protected BaseRepository(ISession session)
        {
            this.sessao = session;
        }

        /// <summary>
        /// Clearing on every get evicts tracked entities and drops unflushed changes. Edits to a
        /// loaded object therefore persist only when it is passed back to salvarOuAtualizar.
        /// </summary>
        public ISession Sessao
        {
            get
            {
                this.sessao.Clear();
                return this.sessao;
            }
        }

        /// <summary>
        /// Any failure, including a missing row, yields null, so callers cannot tell not-found
        /// apart from a database error.
        /// </summary>
        public virtual T retornaPorCodigo(object id)
        {
            try
            {
                 return (T)this.Sessao.Load(this._typeObject, id, LockMode.Force);
            }
            catch (ObjectNotFoundException)
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A null result from the criteria becomes an empty list; null is returned only when the
        /// query throws.
        /// </summary>
        public virtual IList<T> retornaTodos()
        {
            try
            {
                IList<T> l = Sessao.CreateCriteria(this._typeObject).List<T>();
                if (l == null)
                    l = new List<T>();
                return l;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// pageIndex is zero-based: pageIndex 2 with pageSize 20 skips 40 rows and returns up to
        /// 20.
        /// </summary>
        public IList<T> retornaPaginado(int pageIndex, int pageSize)
        {
            ICriteria crt = Sessao.CreateCriteria(_typeObject);
            crt.SetFirstResult(pageIndex * pageSize);
            crt.SetMaxResults(pageSize);
            return crt.List<T>();
        }

        /// <summary>
        /// Reads the time from the database server; if the query fails, the local machine's
        /// DateTime.Now is returned instead.
        /// </summary>
        public DateTime retornaDataHoraBanco()
        {
            try
            {
                var sqlQuery = Sessao.CreateSQLQuery("SELECT CURRENT_TIMESTAMP");
                var retorno = sqlQuery.UniqueResult<DateTime>();
                return retorno;
            }
            catch (Exception ex)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Counts rows with a RowCount projection; any error also returns 0, the same as an empty
        /// table.
        /// </summary>
        public virtual int retornaCount()
        {
            try
            {
                return Sessao.CreateCriteria(this._typeObject).SetProjection(Projections.RowCount()).UniqueResult<int>();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Saves inside a transaction of its own, flushed before commit; exceptions reach the
        /// caller.
        /// </summary>
        public virtual T salvarOuAtualizar(T objeto)
        {
            try
            {
                ISession currentSession = Sessao;
                using (ITransaction transaction = currentSession.BeginTransaction())
                {
                    currentSession.SaveOrUpdate(objeto);
                    currentSession.Flush();
                    transaction.Commit();
                }
                return objeto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves each item and then flushes once. Returns true or throws, never false; an empty
        /// list only flushes.
        /// </summary>
        public virtual bool salvarOuAtualizar(List<T> objetos)
        {
            try
            {
                ISession currentSession = Sessao;
                using (ITransaction transaction = currentSession.BeginTransaction())
                {
                    foreach (var item in objetos)
                    {
                        currentSession.SaveOrUpdate(item);
                    }

                    currentSession.Flush();
                    transaction.Commit();
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes and flushes at once and returns the same instance; errors reach the caller.
        /// </summary>
        public virtual T excluir(T objeto)
        {
            try
            {
                ISession currentSession = Sessao;
                currentSession.Delete(objeto);
                currentSession.Flush();
                return objeto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// disposedValue makes repeated calls do nothing. Each read of Sessao here clears the
        /// session again before it is closed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (this.Sessao != null)
                        this.Sessao.Clear();
                    if (this.Sessao != null && this.Sessao.IsOpen)
                    {
                        this.Sessao.Clear();
                        this.Sessao.Close();
                    }
                }
                disposedValue = true;
            }
        }

        void IDisposable.Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Sets every null value of one property to false across an HQL entity. The names are
        /// joined into the query text, so each must match the identifier pattern: letter or
        /// underscore first, then letters, digits, underscores or dots. Otherwise, or when either
        /// is null, the method returns without doing anything. The false value is bound as a
        /// parameter.
        /// </summary>
        public void AtualizarValoresNulos(string pNomeTabela, string pNomePropriedade)
        {
            var identificador = new Regex("^[A-Za-z_][A-Za-z0-9_.]*$");
            if (pNomeTabela == null || pNomePropriedade == null || !identificador.IsMatch(pNomeTabela) || !identificador.IsMatch(pNomePropriedade))
                return;
            string hql = "UPDATE " + pNomeTabela + " SET " + pNomePropriedade + " = :valorPadrao WHERE " + pNomePropriedade + " IS NULL";
            var query = this.Sessao.CreateQuery(hql);
            query.SetParameter("valorPadrao", false);
            var result = query.ExecuteUpdate();
        }
    }
}
