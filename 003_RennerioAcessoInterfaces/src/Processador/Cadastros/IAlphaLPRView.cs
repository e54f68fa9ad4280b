/*
 * LPR registration contract: CodigoCliente and the current LPR DTO can be read and written, while
 * the LPR list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IAlphaLPRView
    {
        int CodigoCliente { get; set; }

        PRO_AlphaLPRDTO LPR { get; set; }

        List<PRO_AlphaLPRDTO> ListaLPR { set; }
    }
}
