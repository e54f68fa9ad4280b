/*
 * View contract that takes in a set-only PRO_LeitorFacialDTO list and exposes a selection that can
 * be read and written.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Consultas
{
    public interface ICFaciaisView
    {
        List<PRO_LeitorFacialDTO> ListaFaciais { set; }

        PRO_LeitorFacialDTO FacialSelecionado { get; set; }
    }
}
