/*
 * UHF antenna contract: the antenna DTO, Marca and CodigoCliente can be read and written, while
 * the antenna and actuator lists can only be written.
 */
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IAntenaUHFView
    {
        PRO_AntenaUHFDTO Antena { get; set; }

        List<PRO_AntenaUHFDTO> ListaAntenas { set; }

        List<APL_AcionadorDTO> ListaAcionadores { set; }

        /// <summary>
        /// The MarcasAntenaUHF type comes in through the static using of Framework.Util.
        /// </summary>
        MarcasAntenaUHF Marca { get; set; }

        int CodigoCliente { get; set; }
    }
}
