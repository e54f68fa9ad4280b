/*
 * Backs two related screens for Bravas boards. PlacaBravasModuloNegocios keeps the modules of one
 * client and board, and PlacaBravasNegocios keeps the boards of a client. Both follow the same
 * save path: snapshot the stored row, save, log, reload the list and clear the selection. Deleting
 * a board also cleans up data linked to it. The board's modules are looked up, their route
 * associations are removed, and then the board's receptor associations are removed. That cleanup
 * is best effort: its errors are printed and do not undo or fail the delete.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class PlacaBravasModuloNegocios : Base<IPlacaBravasModuloView>
    {
        private readonly PRO_PlacaBravasModuloDAO bravasDAO;
        public PlacaBravasModuloNegocios(IPlacaBravasModuloView view) : base(view)
        {
            bravasDAO = new PRO_PlacaBravasModuloDAO();
        }

        /// <summary>
        /// Filters by both View.CodigoCliente and View.CodigoPlaca. Save and delete reload through
        /// here, so the view must set both codes first.
        /// </summary>
        public void RetornaListaModulos()
        {
            View.ListaModulo = bravasDAO.retornaListaPorClientePlaca(View.CodigoCliente, View.CodigoPlaca);
        }

        public bool SalvarOuAtualizarModulo()
        {
            try
            {
                var log = "";
                // The snapshot is taken only for an existing module (CodigoModulo above zero) and
                // before salvarOuAtualizar replaces the stored row. New modules are logged with an
                // empty prior state.
                if (View.Modulo != null && View.Modulo.CodigoModulo > 0)
                {
                    var objAntigo = bravasDAO.retornaPorCodigo(View.Modulo.CodigoModulo);
                    if (objAntigo != null && objAntigo.CodigoModulo > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                bravasDAO.salvarOuAtualizar(View.Modulo);
                GravarLog(View.Modulo, UsuarioLogado.NomeUsuario, "CADASTRO - PLACA BRAVAS MODULO", log, false);
                RetornaListaModulos();
                View.Modulo = null;
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirModulo()
        {
            try
            {
                bravasDAO.excluir(View.Modulo);
                GravarLog(View.Modulo, UsuarioLogado.NomeUsuario, "CADASTRO - PLACA BRAVAS MODULO", "", true);
                // Clearing View.Modulo before the reload is harmless, because RetornaListaModulos
                // reads only the client and board codes.
                View.Modulo = null;
                RetornaListaModulos();
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }
    }

    /// <summary>
    /// Board-level counterpart that also owns the cleanup of what hangs off a board: route links of
    /// its modules and its receptor associations.
    /// </summary>
    public class PlacaBravasNegocios : Base<IPlacaBravasView>
    {
        private readonly PRO_PlacaBravasDAO bravasDAO;
        /// <summary>
        /// Used only by ExcluirAssociacoes to find the board's modules and drop their associations.
        /// </summary>
        private readonly PRO_PlacaBravasModuloDAO moduloDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;
        public PlacaBravasNegocios(IPlacaBravasView view) : base(view)
        {
            bravasDAO = new PRO_PlacaBravasDAO();
            moduloDAO = new PRO_PlacaBravasModuloDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaPlacas()
        {
            View.ListaBravas = bravasDAO.retornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarPlaca()
        {
            try
            {
                var log = "";
                if (View.Bravas != null && View.Bravas.Codigo > 0)
                {
                    var objAntigo = bravasDAO.retornaPorCodigo(View.Bravas.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                bravasDAO.salvarOuAtualizar(View.Bravas);

                GravarLog(View.Bravas, UsuarioLogado.NomeUsuario, "CADASTRO - PLACA BRAVAS", log, false);
                // Safe to clear before RetornaListaPlacas, which depends only on
                // View.CodigoCliente.
                View.Bravas = null;
                RetornaListaPlacas();
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirPlaca()
        {
            try
            {
                bravasDAO.excluir(View.Bravas);

                // Runs in its own try/catch. Once the board row is deleted, a cleanup failure is
                // only printed, and the deletion is still logged and reported as true. It must run
                // before View.Bravas is cleared, because ExcluirAssociacoes reads
                // View.Bravas.Codigo.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                GravarLog(View.Bravas, UsuarioLogado.NomeUsuario, "CADASTRO - PLACA BRAVAS", "", true);
                View.Bravas = null;
                RetornaListaPlacas();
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
            // The module lookup uses ParametroDTO.CodigoCliente, not View.CodigoCliente as the
            // list methods do. Example: board 5 with modules 10 and 11 yields [10, 11]. That list
            // goes to excluirListaAssociacaoRota with the type "Bravas - Placa" before
            // excluirAssociacaoReceptores is called for board 5.
            var modulos = moduloDAO.retornaListaPorClientePlaca(ParametroDTO.CodigoCliente, View.Bravas.Codigo);
            var codigosModulos = modulos.Select(m => m.CodigoModulo).ToList();
            rotaEquipamentoDAO.excluirListaAssociacaoRota(codigosModulos, "Bravas - Placa");
            moduloDAO.excluirAssociacaoReceptores(View.Bravas.Codigo);
        }
    }

}
