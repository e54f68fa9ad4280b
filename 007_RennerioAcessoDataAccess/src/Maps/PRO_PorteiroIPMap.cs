/*
 * Maps IP door intercoms to PRO_PorteiroIP, declaring only the generated CodigoPorteiro key and
 * the table name on top of BaseMap.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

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
