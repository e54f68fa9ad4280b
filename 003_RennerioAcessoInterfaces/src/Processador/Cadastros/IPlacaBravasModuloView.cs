/*
 * Module contract: the current module, CodigoCliente and CodigoPlaca can be read and written,
 * while the module list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPlacaBravasModuloView
    {
        PRO_PlacaBravasModuloDTO Modulo { get; set; }

        List<PRO_PlacaBravasModuloDTO> ListaModulo { set; }

        int CodigoCliente { get; set; }

        int CodigoPlaca { get; set; }
    }
}
