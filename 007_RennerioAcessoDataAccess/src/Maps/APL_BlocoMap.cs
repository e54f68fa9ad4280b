/*
 * Maps building blocks to APL_Bloco, with a generated key and a block name of up to 15 characters
 * for each client.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_BlocoMap : BaseMap<APL_BlocoDTO>
    {
        public APL_BlocoMap()
        {
            // The key here is IDScond, not a Codigo field.
            this.Id(key => key.IDScond, key => key.Generator(Generators.Native));
            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Bloco, p => p.Length(15));
            this.Table("APL_Bloco");
        }
    }
}
