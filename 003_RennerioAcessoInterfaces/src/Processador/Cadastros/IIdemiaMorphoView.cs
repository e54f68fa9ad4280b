/*
 * Registration contract for one device DTO: CodigoCliente and the current entry can be read and
 * written, while the list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IIdemiaMorphoView
    {
        int CodigoCliente { get; set; }

        PRO_IdemiaMorphoDTO Morpho { get; set; }

        List<PRO_IdemiaMorphoDTO> ListaMorpho { set; }
    }
}
