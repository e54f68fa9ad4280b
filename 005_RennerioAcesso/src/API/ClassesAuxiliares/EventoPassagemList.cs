/*
 * Last passage shown by the guard app (mobile/), with the people of the same unit.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    public class EventoPassagemList
    {
        public EventoPassagemList(PRO_AcessosDTO acesso)
        {
            Acesso = acesso;
        }

        public PRO_AcessosDTO Acesso { get; set; }

        public List<APL_PessoaDTO> PessoasUnidade { get; set; }
    }
}
