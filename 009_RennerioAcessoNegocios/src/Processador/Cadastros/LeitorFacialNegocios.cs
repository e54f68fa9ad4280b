/*
 * Handles create, update and delete of facial readers for the client in the view, working through
 * View.LeitorFacial. Saving reads the stored reader to log its old state, writes the reader, logs
 * the change, reloads the list for that reader's brand and clears the selection. Deleting first
 * maps the reader's brand to an equipment-type label held in shared state. It then uses that label
 * to remove the reader's route links.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class LeitorFacialNegocios : Base<ILeitorFacialView>
    {
        private readonly PRO_LeitorFacialDAO facialDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        /// <summary>
        /// Holds the label that PopulaTipoEquipamento sets and ExcluirAssociacoes reads. It starts
        /// as "" and keeps its value across deletions on the same instance.
        /// </summary>
        private string tipoEquipamento = "";

		public LeitorFacialNegocios(ILeitorFacialView view) : base(view)
		{
            facialDAO = new PRO_LeitorFacialDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        /// <summary>
        /// The brand is passed in rather than read from the view, yet the client still comes from
        /// View.CodigoCliente.
        /// </summary>
        public void RetornaListaLeitorFacial(string pMarca)
        {
            View.ListaLeitores = facialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, pMarca);
        }

        public bool SalvarOuAtualizarLeitorFacial()
        {
            try
            {
                string logObjetoAntigo = "";

                // A CodigoLeitor above zero marks an update, so the stored reader is read first
                // for the log of old values.
                if (View.LeitorFacial != null && View.LeitorFacial.CodigoLeitor > 0)
				{
                    PRO_LeitorFacialDTO leitorFacialObjetoAntigo = facialDAO.retornaPorCodigo(View.LeitorFacial.CodigoLeitor);

                    if (leitorFacialObjetoAntigo != null && leitorFacialObjetoAntigo.CodigoLeitor > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(leitorFacialObjetoAntigo);
                    }
                }

                facialDAO.salvarOuAtualizar(View.LeitorFacial);

                GravarLog(View.LeitorFacial, UsuarioLogado.NomeUsuario, "CADASTRO - LEITOR FACIAL", logObjetoAntigo, false);

                // The brand is read before View.LeitorFacial is cleared on the next line, which is
                // why the reload comes first.
                RetornaListaLeitorFacial(View.LeitorFacial.Marca);

                View.LeitorFacial = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }

        }

        public bool ExcluirLeitorFacial()
        {
            try
            {
                facialDAO.excluir(View.LeitorFacial);

                try
                {
                    // The label must be set before ExcluirAssociacoes reads it. An error in either
                    // step is only printed, so the delete still returns true.
                    PopulaTipoEquipamento();
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.LeitorFacial, UsuarioLogado.NomeUsuario, "CADASTRO - LEITOR FACIAL", "", true);

                // The deleted reader's brand is still read from the view, and the list is
                // refreshed for that brand.
                RetornaListaLeitorFacial(View.LeitorFacial.Marca);

                View.LeitorFacial = null;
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
            rotaEquipamentoDAO.excluirAssociacaoRota(View.LeitorFacial.CodigoLeitor, tipoEquipamento);
        }

        public void PopulaTipoEquipamento()
        {
            // Four brands map to labels; for example "ZKTECO" gives "ZKTECO - Leitor Facial". Any
            // other brand leaves tipoEquipamento at its previous value, which is "" on a new
            // instance.
            switch(View.LeitorFacial.Marca)
            {
                case "INTELBRAS":
                    {
                        tipoEquipamento = "INTELBRAS - Leitor Facial";
                        break;
                    }
                case "HIKVISION":
                    {
                        tipoEquipamento = "HIKVISION - Leitor Facial";
                        break;
                    }
                case "CONTROLID":
                    {
                        tipoEquipamento = "CONTROLID - Leitor Facial";
                        break;
                    }
                case "ZKTECO":
                    {
                        tipoEquipamento = "ZKTECO - Leitor Facial";
                        break;
                    }
            }
        }
    }
}
