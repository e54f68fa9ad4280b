/*
 * Maps APL_SetorDTO to the APL_Setor table with a database-generated CodigoSetor key, plain
 * CodigoCliente, CodigoCamera and CodigoAcionador columns, and a Descricao capped at 150
 * characters.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_SetorMap : BaseMap<APL_SetorDTO>
    {
        public APL_SetorMap() : base()
        {
            Id(key => key.CodigoSetor, key => key.Generator(Generators.Native));

            Property(p => p.CodigoCliente);
            Property(p => p.CodigoCamera);
            Property(p => p.CodigoAcionador);
            Property(p => p.Descricao, p => { p.Length(150); });

            Table("APL_Setor");
        }
    }
}
