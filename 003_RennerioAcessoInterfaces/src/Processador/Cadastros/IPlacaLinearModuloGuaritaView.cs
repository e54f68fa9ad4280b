/*
 * Guard module contract: the current module and CodigoCliente can be read and written, while the
 * module list can only be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPlacaLinearModuloGuaritaView
    {
        PRO_LinearModuloGuaritaDTO ModuloGuarita { get; set; }

        List<PRO_LinearModuloGuaritaDTO> ListaModulosGuarita { set; }

        int CodigoCliente { get; set; }
    }
}
