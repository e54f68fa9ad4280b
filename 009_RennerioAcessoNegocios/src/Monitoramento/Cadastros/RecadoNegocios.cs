/*
 * Manages recados for the unit selected in IRecadoView, keeping View.ListaRecado limited to that
 * unit's bloco and number with status "A". Save and delete log the record, write it through
 * APL_RecadoDAO, refresh that filtered list and clear View.Recado, returning false if any step
 * throws.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using static Rennerio.Acesso.Framework.Util;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class RecadoNegocios : Base<IRecadoView>
    {
        private readonly APL_RecadoDAO recadoDAO;

        public RecadoNegocios(IRecadoView view) : base(view)
        {
            recadoDAO = new APL_RecadoDAO();
        }

        public void RetornaListaRecados()
        {
            // View.Unidade must be set before calling. A null unit throws here, which in the save
            // and delete paths happens after the write and makes them return false.
            View.ListaRecado = recadoDAO.retornaListaPorBlocoEUnidadeEStatus(View.Unidade.Bloco, View.Unidade.Unidade, "A");
        }

        public bool SalvarOuAtualizarRecado()
        {
            try
            {
                string logObjeto = "";
                // Only records with a code above zero are looked up, so the log gets the stored
                // version from before the update; new ones log an empty string.
                if (View.Recado != null && View.Recado.CodigoRecado > 0)
                {
                    APL_RecadoDTO recadoDTOAntigo = recadoDAO.retornaPorCodigo(View.Recado.CodigoRecado);

                    if (recadoDTOAntigo != null && recadoDTOAntigo.CodigoRecado > 0)
                    {
                        logObjeto = RetornaLogObjeto(recadoDTOAntigo);
                    }
                }

                GravarLog(View.Recado, UsuarioLogado.NomeUsuario, "CADASTRO - RECADO", logObjeto);
                recadoDAO.salvarOuAtualizar(View.Recado);
                RetornaListaRecados();
                View.Recado = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirRecado()
        {
            try
            {
                // Deletion logs with an empty snapshot and passes true as the last argument, which
                // only the delete paths do.
                GravarLog(View.Recado, UsuarioLogado.NomeUsuario, "CADASTRO - RECADO", "", true);
                recadoDAO.excluir(View.Recado);
                RetornaListaRecados();
                View.Recado = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
