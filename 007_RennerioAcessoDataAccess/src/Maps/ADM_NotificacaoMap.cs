/*
 * Maps the notification DTO to the ADM_Notificacao table through NHibernate mapping-by-code, with
 * a database-generated key, length limits on the text columns and SQL defaults on both date
 * columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Type;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_NotificacaoMap : BaseMap<ADM_NotificacaoDTO>
    {
        public ADM_NotificacaoMap()
        {
            Id(key => key.Codigo, key =>
            {
                // Native lets NHibernate pick the database's own key strategy, so the key is
                // assigned on insert.
                key.Generator(Generators.Native);
            });
            Property(p => p.Titulo, p => { p.Length(200); });
            Property(p => p.Descricao,
                p => { p.Length(500); });
            
            Property(p => p.DataCriacao, p =>
            {
                // The default goes into generated DDL; getDate() is SQL Server's current-time
                // function.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            
            Property(p => p.DataEncerramento, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            
            Property(p => p.TipoNotificacao, p =>
            {
                p.Length(50);
            });
            Property(p => p.Usuario, p => { p.Length(50); });
            Property(p => p.TipoReferencia, p => { p.Length(50); });
            // With no options given, NHibernate infers the column type from the property.
            Property(p => p.CodigoReferencia);
            Property(p => p.Status, p => { p.Length(15); });
            Property(p => p.Resumo, p => {p.Length(1000);});
            
            Table("ADM_Notificacao");
        }
    }
}
