/*
 * Presenter for the client query screen; it only stores its ICClienteView through LBase.
 */
using Rennerio.Acesso.Interfaces.Licenciamento.Consultas;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;

namespace Rennerio.Acesso.Negocios.Licenciamento.Consultas
{
    public class CClienteNegocios : LBase<ICClienteView>
    {
        public CClienteNegocios(ICClienteView view) : base(view)
        {

        }
    }
}
