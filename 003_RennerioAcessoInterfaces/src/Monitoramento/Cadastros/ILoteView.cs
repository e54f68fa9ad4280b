/*
 * Lot contract: the parent Quadra and the current lot can be read and written, while the lot list
 * can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface ILoteView
    {
        APL_QuadraDTO Quadra { get; set; }

        List<APL_LoteDTO> ListaLotes { set; }
        
        APL_LoteDTO Lote { get; set; }
    }
}
