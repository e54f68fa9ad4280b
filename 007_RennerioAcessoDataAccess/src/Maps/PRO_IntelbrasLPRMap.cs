/*
 * Maps licence-plate camera settings to table PRO_IntelbrasLPR. Each row is keyed by a
 * database-generated Codigo and tied to a client through CodigoCliente.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_IntelbrasLPRMap : BaseMap<PRO_IntelbrasLPRDTO>
    {
        public PRO_IntelbrasLPRMap()
        {
            Id(key => key.Codigo, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Marca, p => p.Length(50));
            Property(p => p.Modelo, p => p.Length(50));
            Property(p => p.Descricao, p => p.Length(50));
            Property(p => p.Porta, p => p.Length(5));
            Property(p => p.Usuario, p => p.Length(50));
            Property(p => p.Senha, p => p.Length(50));
            Property(p => p.Host, p => p.Length(200));
            Property(p => p.Direcao, p => p.Length(50));
            // Serial is required and allows up to 4000 characters, far more than any other text
            // column here.
            Property(p => p.Serial, p => { p.Length(4000); p.NotNullable(true); });
            // The getDate() default exists only in the generated column definition. NHibernate's
            // own inserts still write the UltimoAcesso property value, so the default fills only
            // rows written by other means.
            Property(p => p.UltimoAcesso, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            Table("PRO_IntelbrasLPR");
        }
    }
}
