/*
 * Stand-in for SQL Server (stubs/database): the PostgreSQL dialect with what the program's SQL Server maps need
 * from it: string columns compare text without case, as SQL Server's default collation does (citext, which
 * start.sh installs, of any length: a string of Length(int.MaxValue), SQL Server's varchar(max), is not cut to 255).
 */
using System.Data;
using NHibernate.Dialect;
using NHibernate.SqlTypes;

namespace Rennerio.Acesso.Database.Stub
{
    public class SqlServerFormDialect : PostgreSQL83Dialect
    {
        static bool Texto(SqlType tipo) => tipo.DbType == DbType.String || tipo.DbType == DbType.AnsiString;

        public override string GetTypeName(SqlType sqlType) => Texto(sqlType) ? "citext" : base.GetTypeName(sqlType);

        public override string GetTypeName(SqlType sqlType, int length, int precision, int scale) =>
            Texto(sqlType) ? "citext" : base.GetTypeName(sqlType, length, precision, scale);
    }
}
