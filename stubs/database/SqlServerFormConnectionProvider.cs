/*
 * Stand-in for SQL Server (stubs/database): an NHibernate connection provider that takes the program's SQL Server
 * connection string (Rennerio.bwd line 3 or ManagerSession's fallback) and hands Npgsql the same server, database,
 * user, password and timeout, so the PostgreSQL started by start.sh serves the program. NHibernate's schema tool
 * (hbm2ddl update) gets its connection wrapped in SchemaConnection.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using NHibernate.Connection;

namespace Rennerio.Acesso.Database.Stub
{
    public class SqlServerFormConnectionProvider : DriverConnectionProvider
    {
        protected override string ConnectionString => ToNpgsql(base.ConnectionString);

        public override DbConnection GetConnection()
        {
            var conexao = base.GetConnection();
            var ferramentaEsquema = new StackTrace().GetFrames().Any(f => f.GetMethod()?.DeclaringType?.Namespace == "NHibernate.Tool.hbm2ddl");
            return ferramentaEsquema ? new SchemaConnection(conexao) : conexao;
        }

        public static string ToNpgsql(string sqlServer)
        {
            var origem = new DbConnectionStringBuilder { ConnectionString = sqlServer ?? "" };
            if (origem.ContainsKey("Host")) return sqlServer;
            var destino = new DbConnectionStringBuilder();
            foreach (string chave in origem.Keys)
            {
                var valor = Convert.ToString(origem[chave]).Trim();
                switch (chave.ToLowerInvariant().Replace(" ", ""))
                {
                    case "datasource": case "server": case "address": case "addr": case "networkaddress":
                        // host[\instance][, port], optionally tcp:-prefixed; "." and (local) are this machine
                        var partes = valor.Replace("tcp:", "").Split(',');
                        var host = partes[0].Split('\\')[0].Trim();
                        destino["Host"] = host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase) ? "localhost" : host;
                        if (partes.Length > 1) destino["Port"] = partes[1].Trim();
                        break;
                    case "initialcatalog": case "database": destino["Database"] = valor; break;
                    case "userid": case "uid": case "user": destino["Username"] = valor; break;
                    case "password": case "pwd": destino["Password"] = valor; break;
                    case "connectiontimeout": case "connecttimeout": case "timeout":
                        destino["Timeout"] = Math.Min(int.Parse(valor), 1024); break;
                    case "integratedsecurity": case "trusted_connection":
                        destino["Integrated Security"] = valor.Equals("SSPI", StringComparison.OrdinalIgnoreCase) || valor.Equals("true", StringComparison.OrdinalIgnoreCase) || valor.Equals("yes", StringComparison.OrdinalIgnoreCase);
                        break;
                    case "persistsecurityinfo": destino["Persist Security Info"] = valor; break;
                    case "pooling": destino["Pooling"] = valor; break;
                    case "minpoolsize": destino["Minimum Pool Size"] = valor; break;
                    case "maxpoolsize": destino["Maximum Pool Size"] = valor; break;
                    case "applicationname": destino["Application Name"] = valor; break;
                    // SQL Server-only keys (MultipleActiveResultSets, Encrypt, ...) have no PostgreSQL meaning.
                }
            }
            return destino.ConnectionString;
        }
    }
}
