/*
 * Registers visitors: it stores their face and document images, saves the visitor record with an
 * audit log, deletes visitors together with their images, and calls external HTTP APIs to look up
 * a name by CPF and to send document images. SalvarOuAtualizarVisitante converts each supplied
 * Image to a string, saves it as an image record and writes the returned code back onto
 * View.Visitante. It also keeps those strings in the public fields that EnviaDocLiberado then
 * reads, so the two must run in that order within one save. Image removal and retrieval go through
 * a REST endpoint built from ParametroDTO values, while image saving uses the local DAO. After
 * saves and deletes, the view's visitor list is reloaded.
 */
using System;
using System.Configuration;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using System.Linq;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System.Drawing;
using System.Drawing.Imaging;
using Rennerio.Acesso.Framework;
using RestSharp;
using System.Net;
using Newtonsoft.Json;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class VisitanteNegocios: Base<IVisitanteView>
    {
        private readonly APL_VisitanteDAO visitanteDAO;
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_VisitaDAO visitaDAO;
        /// <summary>
        /// These fields hold the image strings captured by the latest SalvarOuAtualizarVisitante
        /// call. The RG flag decides whether the RG pair or the CNH pair is filled, and
        /// EnviaDocLiberado sends all five fields.
        /// </summary>
        public string frenteRG = "";
        public string versoRG = "";
        public string frenteCNH = "";
        public string versoCNH = "";
        public string faceP = "";
        public VisitanteNegocios(IVisitanteView view)
            : base(view)
        {            
            visitanteDAO = new APL_VisitanteDAO();
            imagemDAO = new APL_ImagemDAO();
            visitaDAO=new APL_VisitaDAO();
        }
        public void RetornarListaVisitante()
        {
            View.ListaVisitante = visitanteDAO.retornaTodos().ToList();
        }        
        /// <summary>
        /// Saves View.Visitante with up to three images, storing the images first so their new
        /// codes are on the visitor before it is written. Returns false on any exception.
        /// </summary>
        public bool SalvarOuAtualizarVisitante(bool pRetornaVisitante, Image pImagem = null, Image pImagemFrenteDoc = null, Image pImagemVersoDoc = null, bool RG = false)
        {
            try
            {
                // Reset so that a document or face from an earlier call is never sent with this
                // visitor.
                frenteRG = versoRG = frenteCNH = versoCNH = faceP = "";
                APL_VisitanteDTO lVisitante = View.Visitante;
                if (pImagem != null)
                {
                    APL_ImagemDTO model = new APL_ImagemDTO();
                    model.CodigoCliente = lVisitante.CodigoCliente;
                    model.Unidade = "";
                    // Passing the visitor's current image code lets SalvarOuAtualizarImagem update
                    // the existing record, rather than add a new one, when that code is above
                    // zero.
                    model.CodigoImagem = lVisitante.CodigoImagem;
                    model.Tipo = "VISITANTE";
                    model.Img = Framework.Util.ConvertImageInString(pImagem);
                    model.Length = model.Img.Length.ToString();
                    lVisitante.CodigoImagem = SalvarOuAtualizarImagem(model);
                    faceP = model.Img;
                }
                else
                {
                    // When no photo is passed, the code is set to 0, so saving without an image
                    // unlinks any previously stored photo; the same holds for both document sides
                    // below.
                    lVisitante.CodigoImagem = 0;
                }
                if (pImagemFrenteDoc != null)
                {
                    APL_ImagemDTO model = new APL_ImagemDTO();
                    model.CodigoCliente = lVisitante.CodigoCliente;
                    model.Unidade = "";
                    model.CodigoImagem = lVisitante.CodigoImagemDocFrente;
                    model.Tipo = "VIS. FRENTE DOC";
                    model.Img = Framework.Util.ConvertImageInString(pImagemFrenteDoc);
                    model.Length = model.Img.Length.ToString();
                    lVisitante.CodigoImagemDocFrente = SalvarOuAtualizarImagem(model);
                    // When RG is true, the front goes into the RG slot, otherwise into the CNH
                    // slot; the back side follows the same flag.
                    if(RG)
                    {
                        frenteRG=model.Img;
                    }
                    else
                    {
                        frenteCNH=model.Img;
                    }
                }
                else
                {
                    lVisitante.CodigoImagemDocFrente = 0;
                }
                if (pImagemVersoDoc != null)
                {
                    APL_ImagemDTO model = new APL_ImagemDTO();
                    model.CodigoCliente = lVisitante.CodigoCliente;
                    model.Unidade = "";
                    model.CodigoImagem = lVisitante.CodigoImagemDocVerso;
                    model.Tipo = "VIS. VERSO DOC";
                    model.Img = Framework.Util.ConvertImageInString(pImagemVersoDoc);
                    model.Length = model.Img.Length.ToString();
                    lVisitante.CodigoImagemDocVerso = SalvarOuAtualizarImagem(model);
                    if (RG)
                    {
                        versoRG=model.Img;
                    }
                    else
                    {
                        versoCNH=model.Img;
                    }
                }
                else
                {
                    lVisitante.CodigoImagemDocVerso = 0;
                }
                string lLogObj = "";
                // The prior stored visitor is read before the save, so the log can hold its old
                // state.
                if (View.Visitante != null && View.Visitante.CodigoVisitante > 0)
                {
                    APL_VisitanteDTO antigoObj = visitanteDAO.retornaPorCodigo(View.Visitante.CodigoVisitante);
                    if (antigoObj != null && antigoObj.CodigoVisitante > 0)
                    {
                        lLogObj = RetornaLogObjeto(antigoObj);
                    }
                }
                visitanteDAO.salvarOuAtualizar(lVisitante);
                // Documents are sent only when that flag is on and a front side was captured in
                // this call; a back side alone does not trigger the send.
                if(ParametroDTO.UtilizaLiberado && (frenteCNH!="" || frenteRG!=""))EnviaDocLiberado();
                GravarLog(View.Visitante, UsuarioLogado.NomeUsuario, "CADASTRO VISITANTE", lLogObj);
                if (ParametroDTO.UtilizaFenmeto)
                {
                    SincronizacaoFenmeto();
                }
                // When pRetornaVisitante is true, the view keeps the saved visitor, which now
                // carries its image codes; otherwise the selection is cleared.
                if (pRetornaVisitante)
                {
                    View.Visitante = lVisitante;
                }
                else
                {
                    View.Visitante = null;
                }
                RetornarListaVisitante();
                return true;
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }
        /// <summary>
        /// Returns whatever the visit DAO reports for the current visitor's code, so View.Visitante
        /// must be set before this is called.
        /// </summary>
        public bool validaExclusaoVisitante()
        {
            return visitaDAO.validaExisteVisitaVisitante(View.Visitante.CodigoVisitante);
        }
        public bool ExcluirVisitante()
        {
            try
            {
                // Images are removed one at a time, before the visitor. The first failed removal
                // returns false, leaving the visitor record and any later images in place, while
                // images already removed stay removed.
                if (View.Visitante.CodigoImagem > 0)
                {
                    if (!ExcluirImagemPorCodigo(View.Visitante.CodigoImagem))
                    {
                        return false;
                    }
                }
                if (View.Visitante.CodigoImagemDocVerso > 0)
                {
                    if (!ExcluirImagemPorCodigo(View.Visitante.CodigoImagemDocVerso))
                    {
                        return false;
                    }
                }
                if (View.Visitante.CodigoImagemDocFrente > 0)
                {
                    if (!ExcluirImagemPorCodigo(View.Visitante.CodigoImagemDocFrente))
                    {
                        return false;
                    }
                }
                string lLogObj = "";
                if (View.Visitante != null && View.Visitante.CodigoVisitante > 0)
                {
                    APL_VisitanteDTO antigoObj = visitanteDAO.retornaPorCodigo(View.Visitante.CodigoVisitante);
                    if (antigoObj != null && antigoObj.CodigoVisitante > 0)
                    {
                        lLogObj = RetornaLogObjeto(antigoObj);
                    }
                }

                // Logged with the previous stored state and the extra true argument, as
                // ExcluirVaga also does for deletions, before the record is deleted.
                GravarLog(View.Visitante, UsuarioLogado.NomeUsuario, "CADASTRO VISITANTE", lLogObj, true);
                visitanteDAO.excluir(View.Visitante);
                if (ParametroDTO.UtilizaFenmeto)
                {
                    SincronizacaoFenmeto();
                }
                View.Visitante = null;
                RetornarListaVisitante();
                return true;
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
                return false;
            }
        }
        public bool ExcluirImagemPorCodigo(int pCodigo)
        {
            // The endpoint address joins ParametroDTO.UsuarioAPI and ParametroDTO.SenhaAPI with a
            // colon, and the image code travels as a header rather than in the path.
            var client = new RestClient("http://" + ParametroDTO.UsuarioAPI + ":" + ParametroDTO.SenhaAPI.ToString() + "/api/v2/imagem/excluir/");
            var request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");
            request.AddHeader("pCodigoImagem", pCodigo.ToString());
            IRestResponse response = client.Execute(request);
            // Only HTTP 200 counts as success; any other status returns false.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;                
            }
            else
                return false;
        }
        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            // Here the image code is appended to the path. A 200 response body is deserialized
            // from JSON into the DTO, and any other status yields null.
            var client = new RestClient("http://" + ParametroDTO.UsuarioAPI + ":" + ParametroDTO.SenhaAPI.ToString() + "/api/v2/imagem/object/" + pCodigo.ToString());
            var request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<APL_ImagemDTO>(response.Content);
            }
            else
                return null;
        }
        /// <summary>
        /// Saves or updates one image record through the DAO and returns its code, or 0 when the
        /// DAO returns null. The prior state is logged only when the incoming code is above zero
        /// and that image still exists.
        /// </summary>
        public int SalvarOuAtualizarImagem(APL_ImagemDTO pImagem)
        {
            string lLogObj = "";
            if (pImagem != null && pImagem.CodigoImagem > 0)
            {
                APL_ImagemDTO antigoObj = imagemDAO.retornaPorCodigo(pImagem.CodigoImagem);
                if (antigoObj != null && antigoObj.CodigoImagem > 0)
                {
                    lLogObj = RetornaLogObjeto(antigoObj);
                }
            }
            GravarLog(pImagem, UsuarioLogado.NomeUsuario, "CADASTRO - VISITANTE", lLogObj);
            pImagem=imagemDAO.salvarOuAtualizar(pImagem);
            return pImagem != null ? pImagem.CodigoImagem : 0;
        }
        public APL_VisitanteDTO RetornaVisitantePeloRG(string pRG)
        {
            return visitanteDAO.retornaPorDocumento(pRG);            
        }

        /// <summary>
        /// Looks up a name for a CPF through an external POST endpoint and returns (true, name) on
        /// success or (false, message) on failure.
        /// </summary>
        public (bool, string) RetornaNomePorCPF(string pCPF)
        {
            // ServicePointManager settings are process-wide, so this switches every later
            // connection to TLS 1.2, not only this HTTPS call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try
            {
                // The base URL comes from app settings and falls back to a fixed address when the
                // key is absent.
                var client = new RestClient((ConfigurationManager.AppSettings["UrlLiberadoAPI"] ?? "https://api.liberadoapp.com") + "/basic-person");
                var request = new RestRequest(Method.POST);
                request.AddHeader("api-key",ParametroDTO.KeyLiberado);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "*/*");

                var body = new { document = pCPF };
                request.AddJsonBody(body);
                IRestResponse response = client.Execute(request);

                Newtonsoft.Json.Linq.JObject responseData = null;
                try
                {
                    // A body that fails to parse is ignored only for an unsuccessful response,
                    // which leaves responseData null; for a successful response the parse error
                    // propagates to the caller.
                    responseData = Newtonsoft.Json.Linq.JObject.Parse(response.Content);
                }
                catch (System.Exception) when (!response.IsSuccessful)
                {
                }

                if (response.IsSuccessful)
                {
                    // Extrair os dados da resposta            
                    string name = responseData["name"]?.ToString();
                    string id = responseData["id"]?.ToString();                    
                    return (true,name);
                }
                else
                {
                    // The error text prefers the body's message field and falls back to the
                    // RestSharp ErrorMessage when there is no parsed body or no such field.
                    string message = responseData?["message"]?.ToString() ?? response.ErrorMessage;
                    return (false,message);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Posts the five image strings captured by the last save as JPEG data URIs; a slot that
        /// was not filled in that call is sent as the bare prefix with no data. Failures and
        /// exceptions are only written to the console, so the calling save carries on.
        /// </summary>
        public void EnviaDocLiberado()
        {
            try
            {
                var client = new RestClient((ConfigurationManager.AppSettings["UrlLiberadoIntegracao"] ?? "https://integration.liberadoapp.com") + "/advanced-person");
                var request = new RestRequest(Method.POST);                
                request.AddHeader("api-key", ParametroDTO.KeyLiberado);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "*/*");                
                string frenteRGBase64 = "data:image/jpeg;base64,"+frenteRG;
                string versoRGBase64 = "data:image/jpeg;base64,"+versoRG;
                string frenteCNHBase64 = "data:image/jpeg;base64,"+frenteCNH;
                string versoCNHBase64 = "data:image/jpeg;base64,"+versoCNH;
                string facePBase64 = "data:image/jpeg;base64,"+faceP;

                // Criar a estrutura do corpo da requisição
                var body = new
                {
                    document = new
                    {
                        rg = new
                        {
                            frontal = frenteRGBase64, // Frente do documento RG
                            back = versoRGBase64      // Verso do documento RG
                        },
                        cnh = new
                        {
                            frontal = frenteCNHBase64, // Frente do documento CNH
                            back = versoCNHBase64      // Verso do documento CNH
                        }
                    },
                    face = facePBase64             // Selfie da pessoa (opcional)
                };

                // Adicionar o corpo da requisição ao formato JSON
                request.AddJsonBody(body);

                // Executar a requisição
                IRestResponse response = client.Execute(request);

                // Verificar o status da resposta
                if (response.IsSuccessful)
                {
                    System.Diagnostics.Debug.Print(response.Content);
                    Console.WriteLine("Documentos enviados com sucesso!");
                }
                else
                {
                    Console.WriteLine("Erro ao enviar documentos: " + response.Content);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Posts only the CPF to the integration endpoint and sends an empty string for null; like
        /// EnviaDocLiberado, it reports the outcome on the console and never throws.
        /// </summary>
        public void EnviaDocLiberadoV2(string cpf)
        {
            try
            {
                var client = new RestClient((ConfigurationManager.AppSettings["UrlLiberadoIntegracao"] ?? "https://integration.liberadoapp.com") + "/basic-person");
                var request = new RestRequest(Method.POST);
                request.AddHeader("api-key", ParametroDTO.KeyLiberado);
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("accept", "*/*");

                var body = new
                {
                    document = cpf == null ? "" : cpf
                };

                request.AddJsonBody(body);
                IRestResponse response = client.Execute(request);

                // Verificar o status da resposta
                if (response.IsSuccessful)
                {
                    System.Diagnostics.Debug.Print(response.Content);
                    Console.WriteLine("Documentos enviados com sucesso!");
                }
                else
                {
                    Console.WriteLine("Erro ao enviar documentos: " + response.Content);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
