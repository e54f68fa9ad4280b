/*
 * Maps the profile-to-screen association entity onto table ADM_AssociaPerfilTela with NHibernate
 * mapping-by-code: a database-generated key, the profile code, and a screen name limited to 100
 * characters.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using System.Web;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_AssociaPerfilTelaMap : BaseMap<ADM_AssociaPerfilTelaDTO>
    {
        public ADM_AssociaPerfilTelaMap() 
        {
            // Generators.Native leaves key generation to the database's own strategy, such as
            // identity or sequence.
            Id(key => key.CodigoAssociacao, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoPerfil);
            Property(p => p.NomeTela, p => { p.Length(100); });
            Table("ADM_AssociaPerfilTela");
        }
    }
}
