/*
 * DVR and client lists are pushed into the view through setter-only properties, so neither can be
 * read back.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Imagens.Movimentacoes
{
    public interface ITelaPrincipalView
    {
        List<PRO_DVRDTO> ListaDeDVR { set; }

        List<APL_ClienteDTO> ListaDeCliente { set; }
    }
}
