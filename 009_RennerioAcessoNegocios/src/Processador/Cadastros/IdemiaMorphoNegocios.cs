/*
 * Handles create, update and delete of IDEMIA Morpho devices for the client in the view, working
 * through View.Morpho. Saving reads the stored device for the old-state log, writes the device,
 * logs the change, reloads the client's list and clears the selection. Deleting also removes the
 * device's route links under the type "IDEMIA - MORPHO". Any failure there is only printed.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class IdemiaMorphoNegocios : Base<IIdemiaMorphoView>
    {
        private readonly PRO_IdemiaMorphoDAO morphoDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        public IdemiaMorphoNegocios(IIdemiaMorphoView view) : base(view)
		{
            morphoDAO = new PRO_IdemiaMorphoDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        public void RetornaListaMorpho()
		{
            // Filters only by View.CodigoCliente, not by brand, so the reload does not read
            // View.Morpho and works after the selection is cleared.
            View.ListaMorpho = morphoDAO.retornaListaPorCliente(View.CodigoCliente);
		}
        public bool SalvarOuAtualizarMorpho()
        {
            try
            {
                string logObjetoAntigo = "";

                // A Codigo above zero means an existing device, so its stored state is read first
                // for the log of old values.
                if (View.Morpho != null && View.Morpho.Codigo > 0)
				{
                    PRO_IdemiaMorphoDTO morphoObjetoAntigo = morphoDAO.retornaPorCodigo(View.Morpho.Codigo);

                    if (morphoObjetoAntigo != null && morphoObjetoAntigo.Codigo > 0)
                    {
                        logObjetoAntigo = RetornaLogObjeto(morphoObjetoAntigo);
                    }
                }

                morphoDAO.salvarOuAtualizar(View.Morpho);

                GravarLog(View.Morpho, UsuarioLogado.NomeUsuario, "CADASTRO - MORPHO", logObjetoAntigo, false);

                RetornaListaMorpho();

                View.Morpho = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

        public bool ExcluirMorpho()
        {
            try
            {
                morphoDAO.excluir(View.Morpho);

                // A failure to remove route links is printed and ignored. The device stays deleted
                // and the method returns true.
                try
                {
                    ExcluirAssociacoes();
                }
                catch (Exception e)
                {
                    Debug.Print(e.Message);
                }

                GravarLog(View.Morpho, UsuarioLogado.NomeUsuario, "CADASTRO - MORPHO", "", true);

                RetornaListaMorpho();

                View.Morpho = null;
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
            // Route links are removed under one fixed type string, keyed by the deleted device's
            // code.
            rotaEquipamentoDAO.excluirAssociacaoRota(View.Morpho.Codigo, "IDEMIA - MORPHO");
        }
    }
}
