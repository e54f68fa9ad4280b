/*
 * Chat post contract: the post list is an IList that can only be written, and the current post can
 * be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IChatPostagemView
    {
        IList<ADM_ChatPostagemDTO> ListaPostagens { set; }

        ADM_ChatPostagemDTO Postagem { get; set; }
    }
}
