/*
 * Handles create, update and delete of UHF antennas for the client and brand chosen in the view.
 * Saving logs the stored state before writing, logs again after the write, reloads the list
 * filtered by View.CodigoCliente and the antenna's brand, and then clears View.Antena. Deleting
 * works out an equipment-type label from the brand into shared state and uses that label to remove
 * the antenna's route links. The acionador list is loaded separately, through
 * RetornaListaAcionadores.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class AntenaUHFNegocios : Base<IAntenaUHFView>
    {
        private readonly PRO_AntenaUHFDAO antenaDAO;
        private readonly APL_AcionadorDAO acionadorDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        /// <summary>
        /// Holds the equipment-type label that PopulaTipoEquipamento writes and ExcluirAssociacoes
        /// reads. It starts as "" and keeps its last value between calls on the same instance.
        /// </summary>
        private string tipoEquipamento = "";

        public AntenaUHFNegocios(IAntenaUHFView view) : base(view) 
        {
            antenaDAO = new PRO_AntenaUHFDAO();
            acionadorDAO = new APL_AcionadorDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaAntenas()
		{
            // Reads View.Antena.Marca, so View.Antena must still be set. Callers reload here
            // before setting the antenna to null.
            View.ListaAntenas = antenaDAO.retornaListaPorClienteEMarca(View.CodigoCliente, View.Antena.Marca);
		}
        public bool SalvarOuAtualizarAntena()
        {
            try
            {
                string logObjetoAntigo = "";

                // A CodigoAntena above zero marks an existing antenna, and only then is its stored
                // state read for the old-object log.
                if (View.Antena != null && View.Antena.CodigoAntena > 0)
				{
                    PRO_AntenaUHFDTO antenaObjetoAntigo = antenaDAO.retornaPorCodigo(View.Antena.CodigoAntena);

                    if (antenaObjetoAntigo != null && antenaObjetoAntigo.CodigoAntena > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(antenaObjetoAntigo);
                    }
                }

                antenaDAO.salvarOuAtualizar(View.Antena);

                GravarLog(View.Antena, UsuarioLogado.NomeUsuario, "CADASTRO - ANTENA", logObjetoAntigo, false);

                RetornaListaAntenas();

                View.Antena = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
            
        }

        public bool ExcluirAntena()
        {
            try
            {
                antenaDAO.excluir(View.Antena);

                try
                {
                    // PopulaTipoEquipamento must run first, because ExcluirAssociacoes reads the
                    // label it sets. A failure in either step is only printed, and the delete
                    // still returns true.
                    PopulaTipoEquipamento();
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.Antena, UsuarioLogado.NomeUsuario, "CADASTRO - ANTENA", "", true);

                RetornaListaAntenas();

                View.Antena = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

		public void RetornaListaAcionadores()
		{
            View.ListaAcionadores = acionadorDAO.retornaTodos().ToList();
		}

        public void ExcluirAssociacoes()
		{
            rotaEquipamentoDAO.excluirAssociacaoRota(View.Antena.CodigoAntena, tipoEquipamento);
		}

        public void PopulaTipoEquipamento()
        {
            // Only "CONTROLID" maps to a label ("CONTROLID - Antena UHF"). Any other brand leaves
            // tipoEquipamento unchanged, which is "" on a new instance.
            switch (View.Antena.Marca)
            {
                case "CONTROLID":
                    {
                        tipoEquipamento = "CONTROLID - Antena UHF";
                        break;
                    }
            }
        }
    }
}
