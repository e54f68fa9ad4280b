/*
 * Maps permission profiles to the ADM_Perfil table, with a database-generated key and size-limited
 * text columns for the description and the permitted-screens list.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_PerfilMap : BaseMap<ADM_PerfilDTO>
    {
        public ADM_PerfilMap()
        {
            this.Id(key => key.CodigoPerfil, key => key.Generator(Generators.Native));
            this.Property(p => p.Descricao, p => p.Length(75));
            // The whole permitted-screens text has to fit in this 8000-character column.
            this.Property(p => p.TelasComPermissao, p => p.Length(8000));
            this.Table("ADM_Perfil");
        }
    }
}
