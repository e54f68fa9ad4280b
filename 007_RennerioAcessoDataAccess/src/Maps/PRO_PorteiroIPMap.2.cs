using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    class PRO_PorteiroIPMap : BaseMap<PRO_PorteiroIPDTO>
    {

        public PRO_PorteiroIPMap()
        {
            Id(key => key.CodigoPorteiro, key => key.Generator(Generators.Native));
            Table("PRO_PorteiroIP");
        }
    }
}
