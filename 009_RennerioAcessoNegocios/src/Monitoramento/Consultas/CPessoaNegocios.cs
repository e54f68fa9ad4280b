/*
 * Ties the person query view to the shared Base presenter, with nothing beyond the constructor.
 */
using Rennerio.Acesso.Interfaces.Monitoramento.Consultas;

namespace Rennerio.Acesso.Negocios.Monitoramento.Consultas
{
    public class CPessoaNegocios : Base<ICPessoaView>
    {
        public CPessoaNegocios(ICPessoaView view) : base(view)
        {

        }

     

    }
}
