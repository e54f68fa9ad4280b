/*
 * Maps a DTO holding a command, its response, a status and two timestamps to PRO_FilaExecAlphaLPR.
 * It uses the same columns, lengths and defaults as the PRO_FilaExecZK mapping, but a different
 * table.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_FilaExecAlphaLPRMap : BaseMap<PRO_FilaExecAlphaLPRDTO>
    {
        public PRO_FilaExecAlphaLPRMap()
        {
            Id(key => key.Codigo, key => key.Generator(Generators.Native));

            Property(x => x.CodigoCliente);
            Property(x => x.CodigoEquipamento);
            Property(x => x.Status, x => x.Length(20));
            Property(x => x.Cmd, x => x.Length(4000));
            Property(x => x.CmdResponse, x => x.Length(4000));
            // Both timestamps are non-nullable and default to SQL Server's getDate(), which only
            // fills them when an insert leaves the column out.
            Property(p => p.DataHoraGerou, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraEnvio, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            Table("PRO_FilaExecAlphaLPR");
        }
    }
}
