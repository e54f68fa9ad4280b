/*
 * Device contract with one editable device DTO and a device list that can only be pushed in.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IDispositivoVisitanteView
    {
        APL_DispositivoDTO Dispositivo { get; set; }

        List<APL_DispositivoDTO> ListaDispositivo { set; }
    }
}
