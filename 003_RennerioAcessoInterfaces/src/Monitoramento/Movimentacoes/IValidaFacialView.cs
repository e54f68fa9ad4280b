/*
 * Facial validation contract: it exposes only a person list, and that list can only be pushed in.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes
{
    public interface IValidaFacialView
    {
        List<APL_PessoaDTO> ListaPessoas { set; }
    }
}
