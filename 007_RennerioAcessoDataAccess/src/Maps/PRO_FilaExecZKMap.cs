/*
 * Maps the DTO holding a per-equipment command, its response, a status and two timestamps to the
 * PRO_FilaExecZK table. Cmd and CmdResponse are each capped at 4000 characters.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_FilaExecZKMap : BaseMap<PRO_FilaExecZKDTO>
    {
        public PRO_FilaExecZKMap()
        {
            // The database generates Codigo natively when the row is saved.
            Id(key => key.Codigo, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.CodigoEquipamento);
            Property(p => p.Status, p => p.Length(20));
            Property(p => p.Cmd, p => p.Length(4000));
            Property(p => p.CmdResponse, p => p.Length(4000));
            Property(p => p.DataHoraGerou, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraEnvio, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            Table("PRO_FilaExecZK");
        }
    }
}
