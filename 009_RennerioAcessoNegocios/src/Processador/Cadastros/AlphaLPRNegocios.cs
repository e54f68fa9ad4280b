/*
 * Handles create, update and delete of Alpha LPR records, sending the results to the view. The DAO
 * reads and writes the records, and the view supplies the record being edited in View.LPR. Saving
 * or deleting writes an audit log, reloads the full list into the view and then clears the
 * selection. Deleting also removes the record's route links under the fixed type "Alpha - LPR".
 * The view must hold the selected record before either call.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class AlphaLPRNegocios : Base<IAlphaLPRView>
    {
        private readonly PRO_AlphaLPRDAO alphaLPRDAO;
        private readonly APL_AcionadorDAO acionadorDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        public AlphaLPRNegocios(IAlphaLPRView view) : base(view)
        {
            alphaLPRDAO = new PRO_AlphaLPRDAO();
            acionadorDAO = new APL_AcionadorDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaLPR()
        {
            // Loads every LPR record with no client or brand filter, so the list the view shows
            // after a save or delete is the whole table.
            View.ListaLPR = alphaLPRDAO.retornaTodos().ToList();
        }
        public bool SalvarOuAtualizarAlphaLPR()
        {
            try
            {
                string logObjetoAntigo = "";

                // A code above zero means the record already exists, so its stored state is read
                // to log the old values. The null-conditional makes a missing View or LPR skip
                // this step, and a new record with code 0 gets an empty old-object log.
                if (View?.LPR?.Codigo > 0)
                {
                    PRO_AlphaLPRDTO LPRObjetoAntigo = alphaLPRDAO.retornaPorCodigo(View.LPR.Codigo);

                    if (LPRObjetoAntigo != null && LPRObjetoAntigo.Codigo > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(LPRObjetoAntigo);
                    }
                }

                alphaLPRDAO.salvarOuAtualizar(View.LPR);
                
                // The user-name argument is empty here, unlike the other registries, which pass
                // UsuarioLogado.NomeUsuario.
                GravarLog(View.LPR, "", "CADASTRO ALPHA-LPR", logObjetoAntigo, false);

                RetornaListaLPR();

                View.LPR = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }

        public bool ExcluirAlphaLPR()
        {
            try
            {
                alphaLPRDAO.excluir(View.LPR);

                // If removing route links fails, the error is only printed, so the record stays
                // deleted and the log and reload still run.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.LPR, "", "CADASTRO ALPHA-LPR", "", true);

                RetornaListaLPR();

                View.LPR = null;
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
            rotaEquipamentoDAO.excluirAssociacaoRota(View.LPR.Codigo, "Alpha - LPR");
        }

        public List<APL_AcionadorDTO> RetornaListaAcionador()
        {
            try
            {
                return acionadorDAO.retornaTodos().ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                // On a DAO failure this returns null rather than an empty list, so callers must
                // check for null.
                return null;
            }
        }
    }
}
