/*
 * Holiday registration contract: one editable holiday DTO, a holiday list that can only be
 * written, and a CodigoCliente that can be read and written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IFeriadoView
    {
        APL_FeriadoDTO Feriado { get; set; }

        List<APL_FeriadoDTO> ListaFeriado { set; }
        
        int CodigoCliente { get; set; }
    }
}
