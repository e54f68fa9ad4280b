/*
 * Presenter for the equipment query screen; it only stores its ICEquipamentoView through LBase.
 */
using Rennerio.Acesso.Interfaces.Licenciamento.Consultas;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;

namespace Rennerio.Acesso.Negocios.Licenciamento.Consultas
{
    public class CEquipamentoNegocios : LBase<ICEquipamentoView>
    {
        public CEquipamentoNegocios(ICEquipamentoView view) : base(view)
        {

        }
    }
}
