/*
 * Presenter for the main image screen. It loads DVRs and clients from their DAOs into properties
 * of the ITelaPrincipalView, and returns the cameras of a chosen DVR straight to the caller.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Imagens.Movimentacoes;

using Rennerio.Acesso.Negocios.Imagens;

using System.Collections.Generic;
using System.Linq;




namespace Rennerio.Acesso.Negocios.Imagens.Movimentacoes
{
    public class TelaPrincipalNegocios : Base<ITelaPrincipalView>
    {
        private readonly PRO_DVRDAO dvrDAO;
        private readonly APL_ClienteDAO clienteDAO;
        private readonly PRO_CameraDAO cameraDAO;

        public TelaPrincipalNegocios(ITelaPrincipalView view) : base(view)
        {
            dvrDAO = new PRO_DVRDAO();
            clienteDAO = new APL_ClienteDAO();
            cameraDAO = new PRO_CameraDAO(); 
        }

        public void RetornaListaDVR()
        {
           List< PRO_DVRDTO> listaDVR = dvrDAO.retornaTodos().ToList();
            View.ListaDeDVR = listaDVR; 
        }

        public void RetornaListaCliente()
        {
            var listaClientes = clienteDAO.retornaTodos();
            // A client with code 0, built from the static ParametroDTO settings, is added after
            // the stored ones, so the view's list is never empty.
            listaClientes.Add(
                new APL_ClienteDTO(
                0,
                ParametroDTO.NomeCliente,
                ParametroDTO.Endereco,
                ParametroDTO.NomeCliente)
                );

            View.ListaDeCliente = listaClientes.ToList();
        }

        public List<PRO_CameraDTO> RetornaListaCamerasPrincipais(PRO_DVRDTO pDVR)
        {
            // This filters by pDVR.CodigoDVR, so a null pDVR throws NullReferenceException.
            var lista = cameraDAO.retornaListaPorDVR(pDVR.CodigoDVR).ToList();
            return lista;
        }


    }
}
