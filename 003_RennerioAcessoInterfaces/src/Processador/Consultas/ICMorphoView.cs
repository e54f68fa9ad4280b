/*
 * View contract that takes in a set-only PRO_IdemiaMorphoDTO list and exposes a selection that can
 * be read and written.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces.Processador.Consultas
{
    public interface ICMorphoView
    {

        List<PRO_IdemiaMorphoDTO> ListaMorphos { set; }

        PRO_IdemiaMorphoDTO MorphoSelecionado { get; set; }
    }
}
