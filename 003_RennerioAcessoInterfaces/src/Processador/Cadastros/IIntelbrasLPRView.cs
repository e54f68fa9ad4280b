/*
 * LPR registration contract: CodigoCliente and the current LPR DTO can be read and written, while
 * the LPR list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IIntelbrasLPRView
    {
        int CodigoCliente { get; set; }

        PRO_IntelbrasLPRDTO LPR { get; set; }

        List<PRO_IntelbrasLPRDTO> ListaLPR { set; }
    }
}
