/*
 * Maps the unit DTO onto table APL_Unidade. IDScond is a database-generated key, and the client,
 * unit, block and block-id columns are plain properties. Unit is capped at 10 characters and block
 * at 15.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_UnidadeMap : BaseMap<APL_UnidadeDTO>
    {
        public APL_UnidadeMap()
        {
            Id(key => key.IDScond, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.IDScondBloco);

            Table("APL_Unidade");
        }
    }
}
