/*
 * Maps the chat comment entity onto table ADM_ChatComentario with a database-generated key; the
 * column defaults below only take effect when NHibernate generates the schema.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using System.Web;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_ChatComentarioMap : BaseMap<ADM_ChatComentarioDTO>
    {
        public ADM_ChatComentarioMap() 
        {
            Id(key => key.CodigoComentario, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoReferencia);
            Property(p => p.CodigoUsuario);
            Property(p => p.NomeUsuario, p => { p.Length(50); });
            // A length of int.MaxValue makes the generated column a large-text type instead of a
            // fixed-width string.
            Property(p => p.Descricao, p => { p.Length(int.MaxValue); });
            // getDate() is passed as raw SQL default text, which is SQL Server syntax; the column
            // stays nullable.
            Property(p => p.DataHora, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            // Lido defaults to 0 and cannot be null.
            Property(p => p.Lido, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Table("ADM_ChatComentario");
        }
    }
}
