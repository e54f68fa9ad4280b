/*
 * Ties the camera query view to the shared Base presenter and adds no logic of its own.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CCameraNegocios : Base<ICCameraView>
    {
        public CCameraNegocios(ICCameraView view) : base(view)
        { }


    }
}
