/*
 * Person lookup contract: the list is pushed in with a setter only, and the chosen person goes
 * through PessoaSelecionada.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Consultas
{
    public interface ICPessoaView
    {
        List<APL_PessoaDTO> ListaPessoas { set; }

        APL_PessoaDTO PessoaSelecionada { get; set; }
    }
}
