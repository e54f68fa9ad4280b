/*
 * Manages the Linear Ethernet controller boards of a client: listing, saving or updating, and
 * deleting the board in IPlacaLinearCtrlEthernetView.Ethernet. Saves capture the stored board
 * before writing so GravarLog receives the prior state. Deletes also remove the board's route
 * associations. That removal is best effort, and its failure is printed without changing the
 * result.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class PlacaLinearCtrlEthernetNegocios : Base<IPlacaLinearCtrlEthernetView>
    {
        private readonly PRO_LinearEthernetDAO linearEthernetDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;
        public PlacaLinearCtrlEthernetNegocios(IPlacaLinearCtrlEthernetView view) : base(view)
        {
            linearEthernetDAO = new PRO_LinearEthernetDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaPlacaEthernet()
        {
            View.ListaEthernet = linearEthernetDAO.retornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarLinearEthernet()
        {
            try
            {
                var log = "";
                // The lookup key here is CodigoPlaca. A board with CodigoPlaca 0 is treated as new
                // and logged with an empty prior state.
                if (View.Ethernet != null && View.Ethernet.CodigoPlaca > 0)
                {
                    var objAntigo = linearEthernetDAO.retornaPorCodigo(View.Ethernet.CodigoPlaca);
                    if (objAntigo != null && objAntigo.CodigoPlaca > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                linearEthernetDAO.salvarOuAtualizar(View.Ethernet);

                GravarLog(View.Ethernet, UsuarioLogado.NomeUsuario, "CADASTRO - PLACA LINEAR ETHERNET", log, false);
                // Clearing before the reload is fine, because RetornaListaPlacaEthernet reads only
                // View.CodigoCliente.
                View.Ethernet = null;
                RetornaListaPlacaEthernet();

                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirLinearEthernet()
        {
            try
            {
                linearEthernetDAO.excluir(View.Ethernet);

                // Separate try/catch so a failed route cleanup still lets the deletion be logged
                // and return true. It must run while View.Ethernet is still set, since
                // ExcluirAssociacoes reads its CodigoPlaca.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                GravarLog(View.Ethernet, UsuarioLogado.NomeUsuario, "CADASTRO - PLACA LINEAR ETHERNET", "", true);
                View.Ethernet = null;
                RetornaListaPlacaEthernet();
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public void ExcluirAssociacoes()
        {
            // Routes here are keyed on the board itself, so one call with CodigoPlaca and the
            // fixed type text is enough. Unlike the Bravas and Guarita cleanups, no child list is
            // read first.
            rotaEquipamentoDAO.excluirAssociacaoRota(View.Ethernet.CodigoPlaca, "Linear - Controladora Ethernet I & II");
        }
    }

}
