/*
 * Maps users to ADM_Usuario: a database-generated key, text columns, an optional profile link and
 * two columns with database defaults.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da Entidade ADM_Usuario
    /// </summary>
    public class ADM_UsuarioMap : BaseMap<ADM_UsuarioDTO> {
        /// <summary>
        /// Construtor padrão da classe do mapeamento.
        /// </summary>
        public ADM_UsuarioMap() {
            Id<Int32>(key => key.CodigoUsuario, key => key.Generator(Generators.Native));
            Property(p => p.NomeUsuario, p => p.Length(50));
            Property(p => p.Senha, p => p.Length(200));
            Property(p => p.NomeCompleto, p => p.Length(200));
            // NotNullable(false) allows users without a profile, and schema generation creates the
            // named index and foreign key on CodigoPerfil.
            ManyToOne(x => x.Perfil, m =>
                 {
                     m.Column("CodigoPerfil");
                     m.NotNullable(false);
                     m.Index("CodigoPerfil");
                     m.ForeignKey("SYS_Usuario_CodigoPerfil");
                 });
            Property(p => p.DataHoraUltimoAcesso, p => 
            {
                // The default lives only in generated DDL, so NHibernate's own inserts still write
                // the entity's value and the default fills only rows inserted elsewhere.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.Hash, p =>
                 {
                     p.Column(c =>
                     {
                         // As with the date, 0 applies only to inserts that omit this column.
                         c.Default(0);
                     });
                 });
            Table("ADM_Usuario");
        }
    }
}
