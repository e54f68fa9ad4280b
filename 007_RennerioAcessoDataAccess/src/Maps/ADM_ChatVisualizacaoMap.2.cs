/*
 * Maps chat view records to ADM_ChatVisualizacao with a database-generated key. The user, post and
 * comment codes are plain scalar columns rather than mapped associations.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_ChatVisualizacaoMap : BaseMap<ADM_ChatVisualizacaoDTO>
    {
        #region Constructors

        public ADM_ChatVisualizacaoMap()
            : base()
        {
            Id(key => key.Codigo, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            Property(p => p.CodigoUsuario);
            Property(p => p.CodigoPostagem);
            Property(p => p.CodigoComentario);

            this.Table("ADM_ChatVisualizacao");
        }
        #endregion Constructors
    }
}
