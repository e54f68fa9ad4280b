/*
 * Maps facial-reader settings to table PRO_LeitorFacial. Unlike the other two maps, its key is
 * CodigoLeitor, which the database generates on insert.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_LeitorFacialMap : BaseMap<PRO_LeitorFacialDTO>
    {
        public PRO_LeitorFacialMap()
        {
            Id(key => key.CodigoLeitor, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Marca, p => { p.Length(50); });
            Property(p => p.Modelo, p => { p.Length(50); });
            Property(p => p.Descricao, p => { p.Length(250); });
            Property(p => p.Porta, p => { p.Length(5); });
            Property(p => p.Usuario, p => { p.Length(50); });
            Property(p => p.Senha, p => { p.Length(50); });
            Property(p => p.Host, p => { p.Length(200); });
            Property(p => p.Serial, p => { p.Length(50); });
            // NHibernate inserts the UltimoAcesso value itself, so the getDate() default only
            // applies to rows added outside NHibernate.
            Property(p => p.UltimoAcesso, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            // BaixaVisitante and HabilitaSSL are both non-null with a column default of 0.
            Property(p => p.BaixaVisitante, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.HabilitaSSL, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            // Both Column calls configure the same column, so it ends up non-null with a default
            // of 0, the same as the two flags above.
            Property(p => p.TipoAcesso, p => { p.Column(c => c.NotNullable(true)); p.Column(c => c.Default(0)); });

            Table("PRO_LeitorFacial");
        }
    }
}
