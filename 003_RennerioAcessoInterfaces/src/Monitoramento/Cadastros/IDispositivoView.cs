/*
 * Device registration contract: the current device, person and vehicle can be read and written,
 * while the device list has a setter only.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Monitoramento.Cadastros
{
    public interface IDispositivoView
    {
        APL_DispositivoDTO Dispositivo { get; set; }

        List<APL_DispositivoDTO> ListaDispositivo { set; }

        APL_PessoaDTO Pessoa { get; set; }

        APL_VeiculoDTO Veiculo { get; set; }
    }
}
