/*
 * Maps PC client endpoints to PRO_PCClient, with a description, a host or IP, and a port.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_PCClientMap : BaseMap<PRO_PCClientDTO>
    {
        public PRO_PCClientMap()
        {
            Id(key => key.CodigoPCClient, key => { key.Generator(Generators.Native); });
            Property(p => p.Descricao, p => { p.Length(200); });
            Property(p => p.HostIp, p => { p.Length(100); });
            // Porta has no length set, so NHibernate's default for its type applies.
            Property(p => p.Porta);
            Table("PRO_PCClient");
        }
    }
}
