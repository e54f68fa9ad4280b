/*
 * Maps APL_RamalDTO onto the APL_Ramal table with NHibernate mapping by code. It declares a
 * natively generated CodigoRamal key, CodigoCliente, the Ramal and Descricao columns with their
 * lengths, and an Ordem column.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_RamalMap : BaseMap<APL_RamalDTO>
    {
        /// <summary>
        /// Mapeamento Fluent de APL_RamalDTO
        /// </summary>
        public APL_RamalMap()
        {
            Id(key => key.CodigoRamal, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Ramal, p => p.Length(15));
            Property(p => p.Descricao, p => p.Length(250));
            Property(p => p.Ordem);

            Table("APL_Ramal");
        }
    }
}
