/*
 * Stand-in for SQL Server (stubs/database): the PostgreSQL dialect with what the program's SQL Server maps need
 * from it: a string of Length(int.MaxValue) (SQL Server's varchar(max)) is a text column, not varchar(255).
 */
using System.Data;
using NHibernate.Dialect;

namespace Rennerio.Acesso.Database.Stub
{
    public class SqlServerFormDialect : PostgreSQL83Dialect
    {
        public SqlServerFormDialect()
        {
            RegisterColumnType(DbType.String, int.MaxValue, "text");
            RegisterColumnType(DbType.AnsiString, int.MaxValue, "text");
        }
    }
}
