/*
 * Internal view contract that takes in a set-only PRO_CatracaDTO list and lets callers read and
 * set the selection.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Consultas
{
    interface ICCatracasView
    {
        List<PRO_CatracaDTO> ListaCatracas { set; }

        PRO_CatracaDTO CatracaSelecionada { get; set; }
    }
}
