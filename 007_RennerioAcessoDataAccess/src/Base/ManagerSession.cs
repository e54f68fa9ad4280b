/*
 * Holds one NHibernate session factory for the process and hands out one open session and one
 * transaction per context: the current HttpContext's Items under ASP.NET, otherwise the
 * CallContext. The first read of Instance builds the singleton. Its constructor reads the
 * connection string, makes sure the database exists and widens the Senha columns, then configures
 * SQL Server, schema update and the by-code mappings in this assembly. Data objects get sessions
 * through GetSession, while IniciarTransacao, EnviarTransacao and VoltarTransacao manage a
 * transaction stored beside that session in the same context.
 */
using NHibernate;
using NHibernate.Cache;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Connection;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using System;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess.Base
{
    public sealed class ManagerSession
    {
        #region Fields
        /// <summary>
        /// Keys under which the transaction and the session are stored in the context.
        /// </summary>
        const string keyTransaction = "CONTEXT_TRANSACTION";
        const string keySession = "CONTEXT_SESSION";
        /// <summary>
        /// Assigned only by InitializeSession, so every session handed out comes from this one
        /// factory.
        /// </summary>
        static ISessionFactory _sessionFactory;
        private readonly bool debug = false;
        #endregion

        #region Properties

        public static ManagerSession Instance
        {
            get
            {
                try
                {
                    // Reading the nested class's static field triggers the one-time construction.
                    // If that throws, the type initializer fails and every later access throws
                    // again.
                    return InitialFactorySession.ManagerSession;
                }
                catch (System.Exception e)
                {
                    Debug.Fail(e.Message);
                    throw e;
                }
            }
        }

        #endregion


        /// <summary>
        /// The constructor is public, and each new instance rebuilds and replaces the shared static
        /// factory.
        /// </summary>
        public ManagerSession()
        {
            debug = true;
            InitializeSession();
        }
        #region Methods

        public static string ConnectString
        {
            get
            {
                // Rennerio.bwd is looked for in the entry executable's folder by swapping the
                // module file name in its full path.
                var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                var caminho = assembly.Location.Replace(assembly.ManifestModule.Name, "Rennerio.bwd");
                // Without the file, a built-in default string for the RENNERIO-ACESSO catalog is
                // used.
                if (File.Exists(caminho))
                {
                    var linhas = File.ReadAllLines(caminho);
                    // Only the third line of the file is used, passed through Util.Traduz.
                    return Util.Traduz(linhas[2]).Replace("RENNERIO-ACESSO", "RENNERIO-ACESSO");
                }
                else
                    return "Data Source=localhost, 1433;Initial Catalog=RENNERIO-ACESSO;Persist Security Info=True;User ID=sa;Password=<password>;Connection Timeout=30;";
            }
        }

        public void InitializeSession()
        {
            // validaConexao runs first and any error from it is ignored, so an unreachable server
            // only surfaces later, when NHibernate connects.
            try
            {
                //Valido se a estrutura do banco existe
                try { validaConexao(); } catch (Exception e) { }

                Configuration configuration = new Configuration();
                #region database

                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.ConnectionProvider, typeof(DriverConnectionProvider));
                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.Dialect, typeof(MsSql2012Dialect));
                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.ConnectionDriver, typeof(SqlClientDriver));
                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.ConnectionString, ConnectString);

                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.CommandTimeout, "5000");
                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.ShowSql, "false");
                // With update, NHibernate adds missing tables and columns while the factory is
                // built, so the database itself must already exist.
                cfgPropertiesAdd(configuration, NHibernate.Cfg.Environment.Hbm2ddlAuto, "update");

                cfgPropertiesAdd(configuration, "connection.isolation", "ReadCommitted");
                #endregion

                //cria o mapa com as configurações do banco de dados;
                //Mapeamento não informado no HBM inicialmente passa a ser mapeado em tempo execução 
                configuration.AddMapping(retornaHbmMapping());

                // Building the factory compiles the mappings and runs the schema update. Failures
                // go through Debug.Fail before being rethrown.
                _sessionFactory = configuration.BuildSessionFactory();
            }
            catch (Exception e)
            {
                Debug.Fail(e.Message);
                throw e;
            }
        }

        /// <summary>
        /// Connects to master, creates RENNERIO-ACESSO when sys.databases has no row for it, and
        /// otherwise connects to that database to widen the Senha column of ADM_Usuario and
        /// APL_Pessoa to VARCHAR(200) when those tables exist.
        /// </summary>
        private void validaConexao()
        {
            // Relies on the connection string naming the catalog exactly RENNERIO-ACESSO; otherwise
            // the replace does nothing and the check runs against the application database.
            string connectionString = ConnectString.Replace("RENNERIO-ACESSO", "master");
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                string query = "SELECT COUNT(*) FROM sys.databases WHERE name = 'RENNERIO-ACESSO'";
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    int quantidade = (int)command.ExecuteScalar();
                    if (quantidade == 0)
                    {
                        // A newly created database has no tables yet; they come from the schema
                        // update that follows, so no column change is needed in this branch.
                        query = $"CREATE DATABASE [RENNERIO-ACESSO]";
                        using (SqlCommand commandDatabase = new SqlCommand(query, connection))
                        {
                            commandDatabase.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        connection.Close();
                        using (SqlConnection connectionNew = new SqlConnection(ConnectString))
                        {
                            connectionNew.Open();

                            var tabelaUsuario = "ADM_Usuario";
                            query = $"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{tabelaUsuario}'";
                            using (SqlCommand commandWeb = new SqlCommand(query, connectionNew))
                            {
                                quantidade = (int)commandWeb.ExecuteScalar();
                                if (quantidade > 0)
                                {
                                    var colunaSenha = "Senha";
                                    var tamanhoSenha = 200;
                                    // Runs at every start while the table exists. It fails if
                                    // stored values exceed 200 characters, and InitializeSession
                                    // swallows that error.
                                    query = string.Format("ALTER TABLE {0} ALTER COLUMN {1} VARCHAR({2})", tabelaUsuario, colunaSenha, tamanhoSenha);
                                    using (SqlCommand commandWebSenhaLength = new SqlCommand(query, connectionNew))
                                    {
                                        commandWebSenhaLength.ExecuteNonQuery();
                                    }
                                }
                            }

                            // Same check and widening for APL_Pessoa on the same connection.
                            var tabelaPessoa = "APL_Pessoa";
                            query = $"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{tabelaPessoa}'";
                            using (SqlCommand commandWeb = new SqlCommand(query, connectionNew))
                            {
                                quantidade = (int)commandWeb.ExecuteScalar();
                                if (quantidade > 0)
                                {
                                    var colunaSenha = "Senha";
                                    var tamanhoSenha = 200;
                                    query = string.Format("ALTER TABLE {0} ALTER COLUMN {1} VARCHAR({2})", tabelaPessoa, colunaSenha, tamanhoSenha);
                                    using (SqlCommand commandWebSenhaLength = new SqlCommand(query, connectionNew))
                                    {
                                        commandWebSenhaLength.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cria uma propriedade no objeto de configuração passado como parâmetro
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="property"></param>
        /// <param name="type"></param>
        private void cfgPropertiesAdd(Configuration cfg, string property, Type type)
        {
            // Stores the assembly-qualified name, the form NHibernate uses to load provider,
            // dialect and driver types. Properties.Add throws if the key was already added.
            // A setting of the same name in the running program's configuration names another type.
            var tipoConfigurado = System.Configuration.ConfigurationManager.AppSettings[property];
            cfg.Properties.Add(property, string.IsNullOrEmpty(tipoConfigurado) ? type.AssemblyQualifiedName : tipoConfigurado);
        }

        /// <summary>
        /// cria uma propriedade no objeto de configuração passado como parâmetro
        /// </summary>
        /// <param name="cfg"></param>
        /// <param name="property"></param>
        /// <param name="value"></param>
        private void cfgPropertiesAdd(Configuration cfg, string property, string value)
        {
            cfg.Properties.Add(property, value);
        }

        /// <summary>
        /// Verifica em toda assembly que fica essa classe
        /// quais são as classes que está implementa o ClassMapping, passando a
        /// usar os mapamentos feito no hbm.xml
        /// </summary>
        /// <returns></returns>
        private HbmMapping retornaHbmMapping()
        {
            ModelMapper modelMapper = new ModelMapper();
            // Only exported types of this assembly are scanned. AddMappings keeps those that are
            // by-code class mappings, such as BaseMap subclasses, so an internal mapping class is
            // left out.
            modelMapper.AddMappings(typeof(ManagerSession).Assembly.ExportedTypes);
            return modelMapper.CompileMappingForAllExplicitlyAddedEntities();
        }

        /// <summary>
        /// Recupera a única(caso não fechada) seção existe no DatabaseManager
        /// </summary>
        /// <returns></returns>
        public ISession GetSession()
        {
            return GetSession(null);
        }

        /// <summary>
        /// Cria a sessão.
        /// </summary>
        /// <param name="interceptor">Interceptador da Query.</param>
        /// <returns></returns>
        private ISession GetSession(IInterceptor interceptor)
        {
            ISession session = ContextSession;
            if (session == null || (session != null && !session.IsOpen))
            {
                // A stored session is reused while it is open. Otherwise a new one, with the
                // interceptor if given, is opened and stored, so an interceptor only reaches newly
                // opened sessions.
                if (interceptor != null)
                {
                    session = _sessionFactory.WithOptions()
                                .Interceptor(interceptor).OpenSession();
                }
                else
                {
                    session = _sessionFactory.OpenSession();
                }
                ContextSession = session;
            }
            return session;
        }

        public void RegInterceptor(IInterceptor interceptor)
        {
            ISession session = ContextSession;
            if (session != null && session.IsOpen)
            {
                // Refuses once the context holds an open session; otherwise a session is opened
                // with the interceptor and stored.
                throw new CacheException("Você não pode registrar um interceptador depois que uma sessão já foi aberta");
            }
            GetSession(interceptor);
        }

        public ISessionFactory SessaoMaster { get { return _sessionFactory; } }
        /// <summary>
        /// Encerra a sessão atual
        /// </summary>
        public void FecharSessao(bool sessaoDeFluxo = true)
        {
            // Only clears tracked entities; the session stays open and stored, so GetSession keeps
            // returning it.
            ISession session = ContextSession;
            if (session != null)
            { session.Clear(); }
        }

        /// <summary>
        /// Inicia uma transação. Caso exista, retorna a mesma instância
        /// </summary>
        public void IniciarTransacao()
        {
            // Only a null entry starts a transaction. A stored one is kept even after other code
            // has committed or rolled it back, until EnviarTransacao or VoltarTransacao resets it
            // to null.
            ITransaction transaction = ContextTransaction;
            if (transaction == null)
            {
                transaction = GetSession().BeginTransaction();
                ContextTransaction = transaction;
            }
        }

        /// <summary>
        /// Fecha uma transação existe
        /// </summary>
        public void EnviarTransacao()
        {
            ITransaction transaction = ContextTransaction;
            try
            {
                // Commits only a live transaction; otherwise nothing happens and the stored
                // reference is left as it was.
                if (VerificaTransacao())
                {
                    transaction.Commit();
                    ContextTransaction = null;
                }
            }
            catch (HibernateException e)
            {
                // On a HibernateException the transaction is rolled back, the context entry and
                // the session are cleared, and the original exception is rethrown.
                VoltarTransacao();
                throw;
            }
        }

        /// <summary>
        /// Verifica se a transação foi encerrada ou não (comite ou rollback)
        /// </summary>
        /// <returns></returns>
        public bool VerificaTransacao()
        {
            ITransaction transaction = ContextTransaction;

            // False when nothing is stored or the stored transaction has already been committed or
            // rolled back.
            return (transaction != null &&
                  !transaction.WasCommitted && !transaction.WasRolledBack);
        }

        /// <summary>
        /// Caso exista alguma transação inciada. Volta o Status para ela
        /// </summary>
        public void VoltarTransacao()
        {
            ITransaction transaction = ContextTransaction;
            try
            {
                if (VerificaTransacao())
                {
                    transaction.Rollback();
                }
                // The stored transaction is dropped even if it had already finished, and the
                // finally block clears the session even when Rollback throws.
                ContextTransaction = null;
            }
            finally
            {
                FecharSessao(true);
            }
        }

        /// <summary>
        /// Pega a transação da thread atual
        /// </summary>
        private ITransaction ContextTransaction
        {
            get
            {
                // Web requests keep the transaction in HttpContext.Items, so it lasts one request;
                // elsewhere CallContext holds it.
                if (VerificaSeEContextoWeb())
                {
                    return (ITransaction)HttpContext.Current.Items[keyTransaction];
                }
                else
                {
                    return (ITransaction)CallContext.GetData(keyTransaction);
                }
            }
            set
            {
                if (VerificaSeEContextoWeb())
                {
                    HttpContext.Current.Items[keyTransaction] = value;
                }
                else
                {
                    CallContext.SetData(keyTransaction, value);
                }
            }
        }
        /// <summary>
        /// Pega a sessão alocada na thread atual
        /// </summary>
        private ISession ContextSession
        {
            get
            {
                // The same web-or-call-context switch decides where the session lives, so each web
                // request gets its own session.
                if (VerificaSeEContextoWeb())
                {
                    return (ISession)HttpContext.Current.Items[keySession];
                }
                else
                {
                    return (ISession)CallContext.GetData(keySession);
                }
            }
            set
            {
                if (VerificaSeEContextoWeb())
                {
                    HttpContext.Current.Items[keySession] = value;
                }
                else
                {
                    CallContext.SetData(keySession, value);
                }
            }
        }

        /// <summary>
        /// Verifica se é uma aplicaçaõ web ou não
        /// </summary>
        /// <returns></returns>
        private bool VerificaSeEContextoWeb()
        {
            return HttpContext.Current != null;
        }

        #endregion

        #region Instance

        /// <summary>
        /// The runtime initializes this static field once, thread-safely, before it is first read,
        /// so concurrent first calls to Instance share one ManagerSession.
        /// </summary>
        private class InitialFactorySession
        {
            // instancia única dessa classe na memória
            internal static readonly ManagerSession ManagerSession = new ManagerSession();
        }

        #endregion
    }
}
