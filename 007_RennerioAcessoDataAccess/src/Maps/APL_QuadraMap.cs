using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_QuadraMap : BaseMap<APL_QuadraDTO>
    {
        /// <summary>
        /// Mapeamento Fluent de APL_QuadraDTO
        /// </summary>
        public APL_QuadraMap()
        {
            // The dialect's native generator assigns the key on insert.
            Id(key => key.CodigoQuadra, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Quadra, p => p.Length(15));

            Table("APL_Quadra");
        }
    }
}
