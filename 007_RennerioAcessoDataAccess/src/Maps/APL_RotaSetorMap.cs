/*
 * Maps APL_RotaSetorDTO to the APL_RotaSetor table, pairing CodigoRota and CodigoSetor as plain
 * columns under a database-generated CodigoAssociacao key.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_RotaSetorMap : BaseMap<APL_RotaSetorDTO>
    {
        public APL_RotaSetorMap() : base()
        {
            Id(key => key.CodigoAssociacao, key => key.Generator(Generators.Native));

            Property(p => p.CodigoRota);
            Property(p => p.CodigoSetor);

            Table("APL_RotaSetor");
        }
    }
}
