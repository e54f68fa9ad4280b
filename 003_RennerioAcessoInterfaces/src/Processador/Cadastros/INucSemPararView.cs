/*
 * NUC registration contract: CodigoCliente and the current NUC can be read and written, while the
 * NUC list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface INucSemPararView
    {
        int CodigoCliente { get; set; }

        PRO_NUCSemPararDTO NUC { get; set; }

        List<PRO_NUCSemPararDTO> ListaNUC { set; }
    }
}
