/*
 * Maps chat posts to the ADM_ChatPostagem table. Each row records who opened and closed the post,
 * its title, status, message body, open and close dates, and a read flag. All the configuration
 * runs in the constructor.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_ChatPostagemMap : BaseMap<ADM_ChatPostagemDTO>
    {
        public ADM_ChatPostagemMap()
        {
            #region Chave Primaria

            // Native lets NHibernate pick identity or sequence generation for the dialect, so the
            // database assigns the key on insert.
            Id(key => key.CodigoPostagem, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

            #endregion Chave Primaria

            #region Campos

            Property(p => p.CodigoUsuarioAbriu);
            Property(p => p.CodigoUsuarioFechou);
            Property(p => p.NomeUsuario, p => { p.Length(50); });
            Property(p => p.Status, p => { p.Length(1); });
            Property(p => p.Titulo, p => { p.Length(50); });
            // An int.MaxValue length leaves the message body unbounded rather than capped at a
            // default string size.
            Property(p => p.Mensagem, p => { p.Length(int.MaxValue); });
            Property(p => p.DataAbriu, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Property(p => p.DataFechou, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Property(p => p.Lido);

            #endregion Campos

            Table("ADM_ChatPostagem");
        }
    }
}
