/*
 * Generic data-access base that loads, lists, pages, counts, saves and deletes one entity type
 * through the session ManagerSession keeps for the current web request or call context. Every read
 * of Sessao clears the context's current session before returning it, so entities loaded by earlier
 * calls are no longer tracked, whichever context built the DAO. Read
 * methods turn failures into null, zero or default values, while write methods rethrow.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;


namespace Rennerio.Acesso.DataAccess.Base
{
    public abstract class DataObject<T> : IDisposable where T : class
    {
        #region Constructor Dispose    

        #region IDisposable Support

        private bool disposedValue = false;

        #endregion

        #endregion

        #region Variables

        private readonly ISession sessao;
        private readonly Type _typeObject = typeof(T);

        #endregion

        #region Constructor

        protected DataObject()
        {
            sessao = GetSession;
        }

        #endregion

        #region Properties

        private ISession GetSession { get { return ManagerSession.Instance.GetSession(); } }

        public ISession Sessao
        {
            get
            {
                // Clearing first drops every entity tracked by earlier calls. Callers that need
                // one session across several steps must hold the returned value, as the save
                // methods do.
                ISession atual = this.GetSession;
                atual.Clear();
                return atual;
            }
        }

        #endregion

        #region Methods

        public virtual T retornaPorCodigo(object id)
        {
            try
            {
                // Any failure, including ObjectNotFoundException, returns null, since T is
                // constrained to a class.
                return (T)Sessao.Load(_typeObject, id, LockMode.Force);
            }
            catch (ObjectNotFoundException e)
            {
                return default(T);
            }
            catch (Exception e)
            {
                return default(T);
            }
        }

        public virtual IList<T> retornaTodos()
        {
            try
            {
                return Sessao.CreateCriteria(_typeObject).List<T>();
            }
            catch (Exception e)
            {
                // Null, not an empty list, signals a failed query.
                return null;
            }
        }

        public IList<T> retornaPaginado(int pageIndex, int pageSize)
        {
            ICriteria criteria = Sessao.CreateCriteria(_typeObject);
            // Pages are zero-based: pageIndex 2 with pageSize 10 skips 20 rows and returns rows 21
            // to 30. No ordering is set, and failures are not caught here.
            criteria.SetFirstResult(pageIndex * pageSize).SetMaxResults(pageSize);
            return criteria.List<T>();
        }

        public DateTime retornaDataHoraBanco()
        {
            try
            {
                ISQLQuery sqlQuery = Sessao.CreateSQLQuery("SELECT CURRENT_TIMESTAMP");
                return sqlQuery.UniqueResult<DateTime>();
            }
            catch (Exception)
            {
                // On any failure the local machine clock stands in for the server's.
                return DateTime.Now;
            }
        }

        public virtual Int32 retornaCount()
        {
            try
            {
                return Sessao.CreateCriteria(_typeObject).SetProjection(
                    Projections.RowCount()).UniqueResult<Int32>();
            }
            catch (Exception e)
            {
                // A failed count returns 0, the same as an empty table.
                return 0;
            }
        }

        public virtual T salvarOuAtualizar(T objeto)
        {
            try
            {
                // Read once so that save, flush and commit act on one session without Sessao
                // clearing it in between.
                var session = Sessao;
                using (ITransaction transaction = session.BeginTransaction())
                {
                    session.SaveOrUpdate(objeto);
                    session.Flush();
                    transaction.Commit();
                }
                return objeto;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public virtual Boolean salvarOuAtualizar(List<T> objetos)
        {
            try
            {
                // No transaction is begun here, so the flushed statements join whichever
                // transaction is open on the session. An empty list flushes nothing and returns
                // true.
                var session = Sessao;
                foreach (T objeto in objetos)
                    session.SaveOrUpdate(objeto);
                session.Flush();

                return true;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public virtual T excluir(T objeto)
        {
            try
            {
                ISession session = Sessao;
                session.Delete(objeto);
                session.Flush();
                return objeto;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #region IDisposable Support

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Sessao is the session shared by the whole context, so disposing one data
                    // object clears and closes it for every other user. The next GetSession call
                    // opens a new one.
                    if (Sessao != null)
                    {
                        Sessao.Clear();
                    }

                    if (Sessao != null && Sessao.IsOpen)
                    {
                        Sessao.Clear();
                        Sessao.Close();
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

        public void AtualizarValoresNulos(string pNomeTabela, string pNomePropriedade)
        {

            // The names are spliced into HQL, so they must be mapped entity and property names,
            // not table or column names. Nulls are always set to false.
            var updateSql = $"UPDATE {pNomeTabela} SET {pNomePropriedade} = :valorPadrao WHERE {pNomePropriedade} IS NULL";
            Sessao.CreateQuery(updateSql)
                .SetParameter("valorPadrao", false)
                .ExecuteUpdate();
        }

        #endregion

        #endregion

    }


}
