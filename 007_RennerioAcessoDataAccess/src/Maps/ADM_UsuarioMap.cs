/*
 * Maps user accounts to ADM_Usuario and links each user to an optional permission profile through
 * the CodigoPerfil column. It also gives the last-access time and Hash columns defaults in the
 * table definition.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_UsuarioMap : BaseMap<ADM_UsuarioDTO>
    {
        public ADM_UsuarioMap()
        {
            this.Id(key => key.CodigoUsuario, key => key.Generator(Generators.Native));
            this.Property(p => p.NomeUsuario, p => p.Length(50));
            this.Property(p => p.Senha, p => p.Length(200));
            this.Property(p => p.NomeCompleto, p => p.Length(200));
            // NotNullable(false) lets a user exist without a profile. The index and foreign-key
            // names are applied when NHibernate generates the schema.
            this.ManyToOne(x => x.Perfil, m => {
                m.Column("CodigoPerfil");
                m.NotNullable(false);
                m.Index("CodigoPerfil");
                m.ForeignKey("SYS_Usuario_CodigoPerfil");
            });
            this.Property(p => p.DataHoraUltimoAcesso, p =>
            {
                // getDate() is a SQL Server column default that fills the column only when an
                // insert leaves it out. NHibernate normally sends the property's own value, which
                // must not be null.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            this.Property(p => p.Hash, p =>
            {
                // Default 0 goes into the generated table definition only; this mapping itself
                // sets no value on the DTO.
                p.Column(c =>
                    c.Default(0));
            });
            this.Table("ADM_Usuario");
        }
    }
}
