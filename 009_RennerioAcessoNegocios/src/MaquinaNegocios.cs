/*
 * Saves the machine held by the view and writes an audit log entry. It also looks machines up by
 * PC name or disk serial, and posts a machine as JSON to the web management API.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using RestSharp;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios
{
    public class MaquinaNegocios : Base<IMaquinaView>
    {
        #region DAO
        readonly ADM_MaquinaDAO maquinaDAO;
        #endregion

        public MaquinaNegocios(IMaquinaView view)
            : base(view)
        {
            maquinaDAO = new ADM_MaquinaDAO();
        }

        public bool SalvarMaquina()
        {
            try
            {
                var textoLog = "";

                // For an existing machine (code above 0), the stored version is read before the
                // save so the log keeps its previous state. A new machine logs an empty text.
                if (View.Maquina != null && View.Maquina.CodigoMaquina > 0)
                {
                    var retorno = maquinaDAO.retornaPorCodigo(View.Maquina.CodigoMaquina);
                    if (retorno != null && retorno.CodigoMaquina > 0)
                    {
                        textoLog = RetornaLogObjeto(retorno);
                    }
                }

                maquinaDAO.salvarOuAtualizar(View.Maquina);

                // The log records the logged-in user's name, or "Tela de login" when no user is
                // logged in.
                GravarLog(View.Maquina, (UsuarioLogado != null) ? UsuarioLogado.NomeUsuario : "Tela de login", "CADASTRO - MAQUINA", textoLog);

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public ADM_MaquinaDTO RetornaMaquinaPorNome(string nomeMaquina)
        {
            return maquinaDAO.retornaMaquinaPorPC(nomeMaquina);
        }

        public ADM_MaquinaDTO RetornaMaquinaPorSerialHD(string serialHD)
        {
            var retorno = maquinaDAO.retornaMaquinaPorSerialHD(serialHD);
            return retorno;
        }

        public IRestResponse EnviaMaquinaAPI(ADM_MaquinaDTO maquina)
        {
            // Sends a POST to HostGerenciamentoWeb with a token query parameter and the machine as
            // the body. The response is returned unchecked; RestSharp reports HTTP and transport
            // errors inside it rather than throwing, so the caller must inspect its status.
            var client = new RestClient(ParametroDTO.HostGerenciamentoWeb);
            var request = new RestRequest(Method.POST);
            request.AddParameter("pTokenAPI", "<API_TOKEN>", ParameterType.QueryString);
            request.AddJsonBody(maquina);
            IRestResponse queryResult = client.Execute(request);

            return queryResult;
        }
    }
}
