/*
 * Maps the housing-unit entity and its block reference to the APL_Unidade table.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_UnidadeMap : BaseMap<APL_UnidadeDTO>
    {
        public APL_UnidadeMap()
        {
            Id(key => key.IDScond,
            key => {
                // Native lets the configured dialect choose identity or sequence, so IDScond has
                // no value until the row is inserted.
                key.Generator(Generators.Native);
            });
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.IDScondBloco);

            Table("APL_Unidade");
        }
    }
}
