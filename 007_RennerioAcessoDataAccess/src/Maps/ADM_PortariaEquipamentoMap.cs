/*
 * Maps each link between a gatehouse and one of its devices to ADM_PortariaEquipamento, with a
 * generated association key and a device type and description of limited size.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_PortariaEquipamentoMap : BaseMap<ADM_PortariaEquipamentoDTO>
    {
        public ADM_PortariaEquipamentoMap()
        {
            this.Id(key => key.CodigoAssociacao, key => key.Generator(Generators.Native));
            // The gatehouse and device codes are plain columns, so this mapping declares no
            // relation or foreign key that ties them to their tables.
            this.Property(p => p.CodigoPortaria);
            this.Property(p => p.TipoEquipamento, p => p.Length(55));
            this.Property(p => p.CodigoEquipamento);
            this.Property(p => p.Descricao, p => p.Length(500));
            this.Table("ADM_PortariaEquipamento");
        }
    }
}
