/*
 * Manages a client's Linear guard-house modules and cleans up what depends on them when one is
 * deleted. Saves snapshot the stored module, write through PRO_LinearModuloGuaritaDAO, log, reload
 * and clear the selection. Deletes first remove the module row. Then they read the module's
 * receptors, remove the route links of those receptors, and remove the module's receptor
 * associations. This cleanup sits in its own try/catch so it cannot fail the delete.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class PlacaLinearModuloGuaritaNegocios : Base<IPlacaLinearModuloGuaritaView>
    {
        private readonly PRO_LinearModuloGuaritaDAO moduloDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;
        /// <summary>
        /// Read only during deletion, to find the module's receptors and drop their associations.
        /// </summary>
        private readonly PRO_LinearModuloReceptorDAO receptorDAO;
        public PlacaLinearModuloGuaritaNegocios(IPlacaLinearModuloGuaritaView view) : base(view)
        {
            moduloDAO = new PRO_LinearModuloGuaritaDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
            receptorDAO = new PRO_LinearModuloReceptorDAO();
        }

        public void RetornaListaModulos()
        {
            View.ListaModulosGuarita = moduloDAO.retornaListaPorCliente(View.CodigoCliente);
        }

        public bool SalvarOuAtualizarModulo()
        {
            try
            {
                var log = "";
                // The snapshot is taken only for an existing module (CodigoModulo above zero) and
                // before the DAO overwrites it.
                if (View.ModuloGuarita != null && View.ModuloGuarita.CodigoModulo > 0)
                {
                    var objAntigo = moduloDAO.retornaPorCodigo(View.ModuloGuarita.CodigoModulo);
                    if (objAntigo != null && objAntigo.CodigoModulo > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                moduloDAO.salvarOuAtualizar(View.ModuloGuarita);

                GravarLog(View.ModuloGuarita, UsuarioLogado.NomeUsuario, "CADASTRO - MODULO GUARITA", log, false);
                RetornaListaModulos();
                View.ModuloGuarita = null;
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
                moduloDAO.excluir(View.ModuloGuarita);

                // Isolated so a cleanup error is printed and the delete still logs and returns
                // true. It runs before View.ModuloGuarita is cleared, because ExcluirAssociacoes
                // needs its CodigoModulo.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }

                GravarLog(View.ModuloGuarita, UsuarioLogado.NomeUsuario, "CADASTRO - MODULO GUARITA", "", true);
                RetornaListaModulos();
                View.ModuloGuarita = null;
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
            // Example: module 8 with receptors 3 and 4 gives [3, 4]. That list is passed to
            // excluirListaAssociacaoRota with the type "Linear - Modulo Guarita", and then
            // excluirAssociacaoReceptores runs for module 8. The receptor codes are collected
            // before that second call.
            var receptores = receptorDAO.retornaListaPorModulo(View.ModuloGuarita.CodigoModulo);
            var codigosReceptores = receptores.Select(r => r.CodigoReceptor).ToList();
            rotaEquipamentoDAO.excluirListaAssociacaoRota(codigosReceptores, "Linear - Modulo Guarita");
            receptorDAO.excluirAssociacaoReceptores(View.ModuloGuarita.CodigoModulo);
        }
    }

}
