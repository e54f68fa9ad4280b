/*
 * Maps the chat post entity to the ADM_ChatPostagem table with NHibernate mapping-by-code. The
 * constructor declares the identifier, each persisted property with its column limits, and the
 * table name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_ChatPostagemMap : BaseMap<ADM_ChatPostagemDTO>
    {
        #region Constructors

        public ADM_ChatPostagemMap()
            : base()
        {
            // CodigoPostagem is assigned by the dialect's native generator rather than by
            // application code.
            Id(key => key.CodigoPostagem, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            Property(p => p.CodigoUsuarioAbriu);
            Property(p => p.CodigoUsuarioFechou);
            Property(p => p.NomeUsuario, p => { p.Length(50); });
            Property(p => p.Status, p => { p.Length(1); });
            Property(p => p.Titulo, p => { p.Length(50); });
            // Length int.MaxValue takes the message column past any bounded length, unlike the
            // 50-character title.
            Property(p => p.Mensagem, p => { p.Length(int.MaxValue); });
            // Both dates are nullable. The getDate() default belongs to the column definition.
            Property(p => p.DataAbriu, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Property(p => p.DataFechou, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Property(p => p.Lido);

            this.Table("ADM_ChatPostagem");
        }
        #endregion Constructors
    }
}
