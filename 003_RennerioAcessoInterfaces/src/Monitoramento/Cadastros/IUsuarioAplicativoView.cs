/*
 * App user contract: a person list that can only be written and one current person that can be
 * read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IUsuarioAplicativoView
    {
        List<APL_PessoaDTO> Pessoas { set; }

        APL_PessoaDTO Pessoa { get; set; }
    }
}
