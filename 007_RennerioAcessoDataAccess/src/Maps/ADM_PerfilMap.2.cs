/*
 * Declares how NHibernate stores the profile entity in ADM_Perfil: a database-generated integer
 * key plus two text columns with fixed lengths.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da entidade ADM_Perfil
    /// </summary>
    public class ADM_PerfilMap : BaseMap<ADM_PerfilDTO> {
        /// <summary>
        /// Construtor da classe de mapeamento
        /// </summary>
        public ADM_PerfilMap() {
            Id<Int32>(key => key.CodigoPerfil, key => key.Generator(Generators.Native));
            Property(p => p.Descricao, p => p.Length(75));
            // The 8000 length leaves this column far more room than the 75-character description.
            Property(p => p.TelasComPermissao, p => p.Length(8000));
            Table("ADM_Perfil");
        }
    }
}
