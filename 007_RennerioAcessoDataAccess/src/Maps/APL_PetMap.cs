/*
 * Maps the pet entity to the APL_Pet table through NHibernate's mapping-by-code. It declares the
 * generated key, the columns the entity reads and writes, and length limits on its text columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_PetMap : BaseMap<APL_PetDTO>
    {
        /// <summary>
        /// Mapeamento Fluent de APL_PetDTO
        /// </summary>
        public APL_PetMap()
        {
            // Native lets the configured dialect choose the key generator, so the database assigns
            // CodigoPet rather than the caller.
            Id(key => key.CodigoPet, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Raca, p => p.Length(50));
            Property(p => p.Nome, p => p.Length(50));
            Property(p => p.Tipo, p => p.Length(50));
            Property(p => p.Porte, p => p.Length(20));
            Property(p => p.CodigoImagem);
            Property(p => p.IDScondBloco);
            Property(p => p.Bloco);

            Table("APL_Pet");
        }
    }
}
