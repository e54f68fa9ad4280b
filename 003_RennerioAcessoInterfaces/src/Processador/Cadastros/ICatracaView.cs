/*
 * Turnstile contract: the selected turnstile can be read and written, while the turnstile list can
 * only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface ICatracaView
    {
        PRO_CatracaDTO CatracaSelecionada { get; set; }

        List<PRO_CatracaDTO> ListaCatracas { set; }
    }
}
