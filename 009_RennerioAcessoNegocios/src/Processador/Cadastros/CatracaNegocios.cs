/*
 * Handles create, update and delete of turnstiles, working through View.CatracaSelecionada. Saving
 * reads the stored turnstile for the old-state log, writes the turnstile, logs the change, reloads
 * the list for that turnstile's client and brand, and clears the selection. Deleting also removes
 * the turnstile's route links under the type "Control ID - Catraca". A failure there is only
 * printed and does not make the delete fail.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class CatracaNegocios : Base<ICatracaView>
    {
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        public CatracaNegocios(ICatracaView view) : base(view)
        {
            catracaDAO = new PRO_CatracaDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaCatracas()
        {
            // Both the client code and the brand come from the selected turnstile itself, not from
            // a view-level client field. The selection must therefore be non-null here.
            View.ListaCatracas = catracaDAO.retornaListaPorClienteEMarca(View.CatracaSelecionada.CodigoCliente, View.CatracaSelecionada.Marca);
        }
        public bool SalvarOuAtualizarCatraca()
        {
            try
            {
                string logObjetoAntigo = "";

                // A CodigoCatraca above zero means an update, so the stored record is read first
                // to capture its old values for the log.
                if (View.CatracaSelecionada != null && View.CatracaSelecionada.CodigoCatraca > 0)
                {
                    PRO_CatracaDTO catracaObjetoAntigo = catracaDAO.retornaPorCodigo(View.CatracaSelecionada.CodigoCatraca);

                    if (catracaObjetoAntigo != null && catracaObjetoAntigo.CodigoCatraca > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(catracaObjetoAntigo);
                    }
                }

                catracaDAO.salvarOuAtualizar(View.CatracaSelecionada);

                GravarLog(View.CatracaSelecionada, UsuarioLogado.NomeUsuario, "CADASTRO - CATRACA", logObjetoAntigo, false);

                // The reload happens while CatracaSelecionada is still set, because the list
                // filter reads its client and brand. The selection is cleared only afterwards.
                RetornaListaCatracas();

                View.CatracaSelecionada = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }

        public bool ExcluirCatraca()
        {
            try
            {
                catracaDAO.excluir(View.CatracaSelecionada);

                // Route-link errors are printed and ignored, so the logging and the reload still
                // run.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.CatracaSelecionada, UsuarioLogado.NomeUsuario, "CADASTRO - CATRACA", "", true);

                RetornaListaCatracas();

                View.CatracaSelecionada = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

        public void ExcluirAssociacoes()
        {
            // Every turnstile's route links are removed under the same fixed type string.
            rotaEquipamentoDAO.excluirAssociacaoRota(View.CatracaSelecionada.CodigoCatraca, "Control ID - Catraca");
        }
    }
}
