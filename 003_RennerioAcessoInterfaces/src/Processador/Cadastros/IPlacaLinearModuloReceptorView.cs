/*
 * Receiver contract: the current receiver and its parent guard module DTO can be read and written,
 * while the receiver list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPlacaLinearModuloReceptorView
    {
        PRO_LinearModuloReceptorDTO Receptor { get; set; }

        List<PRO_LinearModuloReceptorDTO> ListaReceptor { set; }

        PRO_LinearModuloGuaritaDTO Modulo { get; set; }
    }
}
