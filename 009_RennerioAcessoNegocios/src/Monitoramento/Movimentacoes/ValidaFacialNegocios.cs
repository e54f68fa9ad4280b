/*
 * Supports facial validation of people. It lists people who are not visitors into the view,
 * fetches a stored image from an HTTP endpoint through RestSharp, and sets a person's
 * FacialValidado flag with an audit log entry.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using RestSharp;
using System;
using System.Diagnostics;
using System.Net;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class ValidaFacialNegocios : Base<IValidaFacialView>
    {
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_ImagemDAO imagemDAO;

        public ValidaFacialNegocios(IValidaFacialView view) : base(view)
        {
            pessoaDAO = new APL_PessoaDAO();
            imagemDAO = new APL_ImagemDAO();
        }
        public void RetornaListaPessoa()
        {
            View.ListaPessoas = pessoaDAO.retornaListaSemVisitante();
        }
        public APL_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            // The address is built from ParametroDTO.UsuarioAPI and SenhaAPI joined by a colon,
            // followed by the image path and the code. For code 15, the address ends in
            // /api/v2/imagem/object/15.
            var client = new RestClient(string.Concat("http://", ParametroDTO.UsuarioAPI, ":", ParametroDTO.SenhaAPI.ToString(), "/api/v2/imagem/object/", pCodigo.ToString()));
            var request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");
            var response = client.Execute(request);

            // Any status other than 200 OK returns null. A 200 response body is deserialized with
            // Newtonsoft.Json, and no exception handling wraps the call.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<APL_ImagemDTO>(response.Content);
            }
            else
                return null;
        }
        public bool AtualizarPessoaEImagem(int pCodigoPessoa, bool pStatus)
        {
            try
            {
                // The person is read twice. registroAnterior supplies the old state for the log,
                // and registro is the copy that is changed and saved. If the person is missing, or
                // any exception occurs, the method returns false.
                var registroAnterior = pessoaDAO.retornaPorCodigo(pCodigoPessoa);
                var registro = pessoaDAO.retornaPorCodigo(pCodigoPessoa);
                if (registro != null)
                {
                    registro.FacialValidado = pStatus;
                    pessoaDAO.salvarOuAtualizar(registro);


                    string LogAntigo = "";

                    if (registroAnterior != null && registroAnterior.CodigoPessoa > 0)
                    {
                        LogAntigo = RetornaLogObjeto(registroAnterior);
                    }

                    GravarLog(registro, UsuarioLogado.NomeUsuario, "MOVIMENTACOES - SETOR", LogAntigo);

                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
