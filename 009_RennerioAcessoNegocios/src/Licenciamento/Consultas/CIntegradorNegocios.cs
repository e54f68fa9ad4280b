/*
 * Presenter for the integrator query screen; it only stores its ICIntegradorView through LBase.
 */
using Rennerio.Acesso.Interfaces.Licenciamento.Consultas;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;

namespace Rennerio.Acesso.Negocios.Licenciamento.Consultas
{
    public class CIntegradorNegocios : LBase<ICIntegradorView>
    {
        public CIntegradorNegocios(ICIntegradorView view) : base(view)
        {

        }
    }
}
