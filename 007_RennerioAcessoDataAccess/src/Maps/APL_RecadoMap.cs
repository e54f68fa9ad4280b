/*
 * Maps APL_RecadoDTO onto the APL_Recado table through NHibernate mapping-by-code: a
 * database-generated key plus scalar columns, with explicit lengths on the text fields.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_RecadoMap : BaseMap<APL_RecadoDTO>
    {
        public APL_RecadoMap() : base()
        {
            // Native lets the database dialect pick the key generator, so CodigoRecado is assigned
            // on insert rather than by the caller.
            Id(key => key.CodigoRecado, key => key.Generator(Generators.Native));

            Property(p => p.CodigoCliente);

            Property(p => p.Unidade, p => { p.Length(10); });
            Property(p => p.DataHoraGerou);

            Property(p => p.Titulo, p => { p.Length(150); });
            Property(p => p.Descricao, p => { p.Length(5000); });

            Property(p => p.Status, p => { p.Length(1); });

            Property(p => p.Bloco, p => { p.Length(15); });
            Property(p => p.IDUnidade);
            Property(p => p.IDBloco);

            Table("APL_Recado");
        }
    }
}
