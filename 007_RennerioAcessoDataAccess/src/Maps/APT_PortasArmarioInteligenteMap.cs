/*
 * Maps APT_PortasArmarioInteligenteDTO with a database-generated key, three required code columns,
 * sized text columns and a defaulted registration date.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_PortasArmarioInteligenteMap : BaseMap<APT_PortasArmarioInteligenteDTO>
    {
        public APT_PortasArmarioInteligenteMap()
        {
            // Unlike the other maps, no column is named for the key.
            Id(key => key.Codigo, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); });
            Property(p => p.NumeroOrdem, p => p.Length(10));
            Property(p => p.CodigoCliente, p => p.NotNullable(true));
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.CodigoAcionador, p => p.NotNullable(true));
            Property(p => p.Status, p => p.Length(50));
            Property(p => p.Tamanho, p => p.Length(20));
            Property(p => p.CodigoEncomenda, p => p.NotNullable(true));
            // The getDate() default only applies to a schema that NHibernate generates.
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
        }
    }
}
