/*
 * Presenter for the main licensing screen. It looks up integrators, their clients and those
 * clients' equipment through three DAOs, each querying its own context. The client and equipment
 * list methods take their filter from the integrator or client currently set on IPrincipalView.
 */
using Rennerio.Acesso.Interfaces.Licenciamento;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.Dao;
using System.Linq;
using Rennerio.Acesso.Negocios.Licenciamento.Consultas;
using System.Collections.Generic;
using Rennerio.Acesso.Negocios.Licenciamento.Cadastros;


namespace Rennerio.Acesso.Negocios.Licenciamento
{
    public class PrincipalNegocios : LBase.LBase<IPrincipalView>
    {
        IntegradorDAO integradorDAO = new IntegradorDAO();
        ClienteDAO clienteDAO = new ClienteDAO();
        EquipamentoDAO equipamentoDAO = new EquipamentoDAO();

        public PrincipalNegocios(IPrincipalView view) : base(view)
        {
        }

        public IntegradorDTO RetornaIntegrador(int pCod)
        {
            // FirstOrDefault returns null when no integrator has that code.
            IntegradorDTO integrador = integradorDAO.db.Integrador.Where(w => w.CodigoIntegrador == pCod).FirstOrDefault();
            return integrador; 
        }

        public ClienteDTO RetornaCliente(int pCodCliente, int pCodIntegrador)
        {
            // A client matches only when both codes agree, so the same client code under another
            // integrator is not returned.
            ClienteDTO cliente = clienteDAO.db.Cliente.Where(w => w.CodigoCliente == pCodCliente && w.CodigoIntegrador == pCodIntegrador).FirstOrDefault();
            return cliente;
        }

        public List<IntegradorDTO> RetornaListaDeIntegradores()
        {
            List<IntegradorDTO> listaIntegrador = integradorDAO.db.Integrador.ToList();
            return listaIntegrador;
        }

        public List<IntegradorDTO> RetornaIntegradorCodigo(int pCod)
        {
            // Uses the same filter as RetornaIntegrador, but returns a list that is empty when
            // nothing matches.
            List<IntegradorDTO> listaIntegrador = integradorDAO.db.Integrador.Where(w => w.CodigoIntegrador == pCod).ToList();

            return listaIntegrador;
        }

        public List<ClienteDTO> RetornaListaDeCliente()
        {
            // View.Integrador must be set, or reading its code throws.
            List<ClienteDTO> listaCliente = clienteDAO.db.Cliente.Where(w => w.CodigoIntegrador == View.Integrador.CodigoIntegrador).ToList();
            return listaCliente;
        }

        public List<EquipamentoDTO> RetornaListaDeEquipamento()
        {
            // Likewise, View.Cliente must be set.
            List<EquipamentoDTO> listaEquipamento = equipamentoDAO.db.Equipamento.Where(w => w.CodigoCliente == View.Cliente.CodigoCliente).ToList();
            return listaEquipamento;
        }

    }
}
