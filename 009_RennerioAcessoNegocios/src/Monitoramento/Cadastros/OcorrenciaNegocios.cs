/*
 * Maintains occurrences for an IOcorrenciaView: it lists all of them, saves the view's occurrence
 * with its finished flag, and deletes it. Each change writes one log entry before touching the
 * database.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class OcorrenciaNegocios : Base<IOcorrenciaView>
    {
        readonly APL_OcorrenciaDAO ocorrenciaDAO;

        public OcorrenciaNegocios(IOcorrenciaView view) : base(view)
        {
            ocorrenciaDAO = new APL_OcorrenciaDAO();
        }

        /// <summary>
        /// There is no try here, so exceptions propagate. When this runs inside the save or delete
        /// method, their catch makes them return false after the write has already happened, and
        /// View.Ocorrencia stays set.
        /// </summary>
        public void RetornaListaOcorrencias()
        {
            View.ListaOcorrencia = ocorrenciaDAO.retornaTodos().ToList();
        }

        public bool SalvarOuAtualizarOcorrencias(bool pFinalizar = false)
        {
            try
            {
                var ocorrencia = View.Ocorrencia;
                // Finalizado is overwritten on every save, so a call without an argument stores
                // false. A null View.Ocorrencia throws at this line and makes the method return
                // false.
                ocorrencia.Finalizado = pFinalizar;

                var logAnterior = "";
                if (View.Ocorrencia != null && View.Ocorrencia.CodigoOcorrencia > 0)
                {
                    var itemOcorrencia = ocorrenciaDAO.retornaPorCodigo(View.Ocorrencia.CodigoOcorrencia);
                    if (itemOcorrencia != null && itemOcorrencia.CodigoOcorrencia > 0)
                    {
                        logAnterior = RetornaLogObjeto(itemOcorrencia);
                    }
                }

                // The log, with the stored row as its previous state, is written before the save.
                GravarLog(View.Ocorrencia, UsuarioLogado.NomeUsuario, "CADASTRO - OCORRENCIA", logAnterior);
                ocorrenciaDAO.salvarOuAtualizar(ocorrencia);
                RetornaListaOcorrencias();
                View.Ocorrencia = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool ExcluirOcorrencias()
        {
            try
            {
                // Logged before excluir, with no previous state and the flag true.
                GravarLog(View.Ocorrencia, UsuarioLogado.NomeUsuario, "CADASTRO - OCORRENCIA", "", true);
                ocorrenciaDAO.excluir(View.Ocorrencia);
                RetornaListaOcorrencias();
                View.Ocorrencia = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }
    }
}
