/*
 * Holds one IP camera DTO that can be both read and written.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces.Processador.Conexoes
{
    public interface IConexaoDahuaCameraIPView
    {
        PRO_CameraIPDTO Camera { get; set; }
    }
}
