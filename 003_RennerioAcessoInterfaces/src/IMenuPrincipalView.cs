/*
 * Main menu contract: the current visitor and visit can be read and written, while the day's
 * visits and the block, unit, person and sector lists have setters only, so they can be pushed in
 * but never read back.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces
{
    public interface IMenuPrincipalView
    {
        APL_VisitanteDTO Visitante { get; set; }

        APL_VisitaDTO Visita { get; set; }

        List<VisitaAux> VisitasDoDia { set; }

        List<APL_BlocoDTO> Blocos { set; }

        List<APL_UnidadeDTO> Unidades { set; }

        List<APL_PessoaDTO> Pessoas { set; }

        List<APL_SetorDTO> Setores { set; }
    }
}
