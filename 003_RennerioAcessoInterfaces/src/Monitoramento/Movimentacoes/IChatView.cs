/*
 * Chat contract for one post: the comment list can only be written, while the post, the current
 * comment and the view record can all be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IChatView
    {
        IList<ADM_ChatComentarioDTO> ListaComentarios { set; }

        ADM_ChatPostagemDTO Postagem { get; set; }

        ADM_ChatComentarioDTO Comentario { get; set; }

        ADM_ChatVisualizacaoDTO Visualizacao { get; set; }
    }
}
