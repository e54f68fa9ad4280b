/*
 * Holds one device DTO, plus HasMultiFingerSensor, which has a getter only.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Interfaces.Processador.Conexoes
{
    public interface IConexaoIdemiaMorphoView
    {
        PRO_IdemiaMorphoDTO Morpho { get; set; }

        bool HasMultiFingerSensor { get; }
    }
}
