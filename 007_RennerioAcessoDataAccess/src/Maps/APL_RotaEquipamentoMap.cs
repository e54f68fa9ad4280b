/*
 * Maps APL_RotaEquipamentoDTO to the APL_RotaEquipamento table, keyed by a database-generated
 * CodigoAssociacao, with route and equipment codes, length-capped text fields and four Leitora
 * columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_RotaEquipamentoMap : BaseMap<APL_RotaEquipamentoDTO>
    {
        public APL_RotaEquipamentoMap() : base()
        {
            Id(key => key.CodigoAssociacao, key => key.Generator(Generators.Native));

            Property(p => p.CodigoRota);
            Property(p => p.TipoEquipamento, p => { p.Length(55); });
            Property(p => p.CodigoEquipamento);
            Property(p => p.Descricao, p => { p.Length(500); });
            Property(p => p.Endereco, p => { p.Length(10); });
            // The four Leitora properties have no options, so their type, nullability and column
            // names follow NHibernate defaults.
            Property(p => p.Leitora1);
            Property(p => p.Leitora2);
            Property(p => p.Leitora3);
            Property(p => p.Leitora4);

            Table("APL_RotaEquipamento");
        }
    }
}
