/*
 * Maps read receipts to ADM_ChatVisualizacao. Each row links a user code to a post code and a
 * comment code under its own generated key, as plain columns rather than NHibernate associations.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_ChatVisualizacaoMap : BaseMap<ADM_ChatVisualizacaoDTO>
    {
        public ADM_ChatVisualizacaoMap()
        {
            #region Chave Primaria

            Id(key => key.Codigo, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

            #endregion Chave Primaria

            #region Campos

            Property(p => p.CodigoUsuario);
            Property(p => p.CodigoPostagem);
            Property(p => p.CodigoComentario);

            #endregion Campos

            Table("ADM_ChatVisualizacao");
        }
    }
}
