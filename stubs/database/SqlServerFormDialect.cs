/*
 * Stand-in for SQL Server (stubs/database): the PostgreSQL dialect with what the program's SQL Server maps need
 * from it: string columns compare text without case, as SQL Server's default collation does (citext, which
 * start.sh installs, of any length: a string of Length(int.MaxValue), SQL Server's varchar(max), is not cut to 255).
 */
using System.Data;
using NHibernate.Dialect;

namespace Rennerio.Acesso.Database.Stub
{
    public class SqlServerFormDialect : PostgreSQL83Dialect
    {
        public SqlServerFormDialect()
        {
            foreach (var tipo in new[] { DbType.String, DbType.AnsiString })
            {
                RegisterColumnType(tipo, "citext");
                RegisterColumnType(tipo, 10485760, "citext"); // the base dialect's varchar($l)
                RegisterColumnType(tipo, int.MaxValue, "citext");
            }
        }
    }
}
