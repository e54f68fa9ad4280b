/*
 * Stand-in for the licensing database server (stubs/licenciamento-db): MariaDB from Debian (10.11) stands in for
 * the server LicenciamentoContext reaches through MySql.Data.Entity 6.9.5. Connector/NET 6.9 reads SHOW COLLATION
 * when it connects and knows neither MariaDB's collations without an id (uca1400_*) nor the name utf8mb3 (MariaDB's
 * name for utf8 since 10.6, the character set of the nvarchar columns EF6 creates). Named in the connection string
 * (commandinterceptors=...), this interceptor answers that one statement with the same list, leaving out the rows
 * without an id and giving utf8mb3 its older name utf8. Every other statement goes to the server unchanged.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace Rennerio.Acesso.Licenciamento.Database.Stub
{
    public class ColecoesMariaDb : BaseCommandInterceptor
    {
        const string colecoes = "SELECT COLLATION_NAME AS `Collation`, IF(CHARACTER_SET_NAME = 'utf8mb3', 'utf8', CHARACTER_SET_NAME) AS `Charset`, " +
                                "ID AS `Id` FROM INFORMATION_SCHEMA.COLLATIONS WHERE ID IS NOT NULL";

        public override bool ExecuteReader(string sql, CommandBehavior behavior, ref MySqlDataReader returnValue)
        {
            if (!string.Equals(sql?.Trim(), "SHOW COLLATION", StringComparison.OrdinalIgnoreCase))
                return false;
            returnValue = new MySqlCommand(colecoes, ActiveConnection).ExecuteReader(behavior);
            return true;
        }
    }
}
