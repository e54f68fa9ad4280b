/*
 * Same flow for ramal records through IRamalView and APL_RamalDAO: the view's current Ramal is
 * logged, then saved or deleted, then the list is reloaded and the current record cleared. Save
 * and delete report success as true and turn any exception into a debug print and false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using static Rennerio.Acesso.Framework.Util;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class RamalNegocios : Base<IRamalView>
    {
        private readonly APL_RamalDAO ramalDAO;

        public RamalNegocios(IRamalView view) : base(view)
        {
            ramalDAO = new APL_RamalDAO();
        }

        public void RetornaListaRamais()
        {
            // No exception handling here. Outside the save and delete methods, DAO errors reach
            // the caller; inside them, a failed reload is caught and returns false even though the
            // write already ran.
            View.ListaRamais = ramalDAO.retornaTodos().ToList();
        }

        public bool SalvarOuAtualizarRamal()
        {
            try
            {
                string logObjeto = "";
                // Previous state is fetched only for codes above zero, so new records are logged
                // with an empty snapshot.
                if (View.Ramal != null && View.Ramal.CodigoRamal > 0)
                {
                    APL_RamalDTO ramalDTOAntigo = ramalDAO.retornaPorCodigo(View.Ramal.CodigoRamal);

                    if (ramalDTOAntigo != null && ramalDTOAntigo.CodigoRamal > 0)
                    {
                        logObjeto = RetornaLogObjeto(ramalDTOAntigo);
                    }
                }

                GravarLog(View.Ramal, UsuarioLogado.NomeUsuario, "CADASTRO - RAMAL", logObjeto);
                ramalDAO.salvarOuAtualizar(View.Ramal);
                RetornaListaRamais();
                View.Ramal = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirRamal()
        {
            try
            {
                GravarLog(View.Ramal, UsuarioLogado.NomeUsuario, "CADASTRO - RAMAL", "", true);
                ramalDAO.excluir(View.Ramal);
                RetornaListaRamais();
                View.Ramal = null;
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
