/*
 * Screen logic for the main access menu. It reads and writes visits, people, routes and devices
 * through DAO objects, and either returns the results or assigns them to properties of the bound
 * view. It keeps three polling cursors for accesses, events and chat comments, so that repeated
 * calls return only records newer than the last ones seen. Saving or closing a visit also updates
 * the linked card's in-use state and, depending on ParametroDTO flags, a visit forecast record,
 * webhook calls and a unit notification. A few calls go over HTTP with RestSharp, serialising or
 * deserialising with Newtonsoft.Json. The constructor seeds the cursors, so it must run before any
 * polling method.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.Cortex;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios.Integracao;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

//Negocios da tela de Menu Principal de acessos
namespace Rennerio.Acesso.Negocios
{
    /// <summary>
    /// Binds to an IMenuPrincipalView through Base, which supplies View, ParametroDTO,
    /// UsuarioLogado and helpers such as RetornaDataHoraBanco, GravarLog and RetornaLogObjeto used
    /// below. An instance keeps state between calls, so the menu should keep one instance for as
    /// long as it polls rather than creating a new one per call.
    /// </summary>
    public class MenuPrincipalNegocios : Base<IMenuPrincipalView>
    {
        #region "Construtores e variaveis da classe"
        //DAO atributos
        private readonly APL_ClienteDAO clienteDAO = new APL_ClienteDAO();
        private readonly APL_PessoaDAO pessoaDAO = new APL_PessoaDAO();
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_EventoDAO eventoDAO;
        private readonly APL_VisitanteDAO visitanteDAO;
        private readonly APL_VisitaDAO visitaDAO;
        private readonly APL_VeiculoDAO veiculoDAO = new APL_VeiculoDAO();
        private readonly APL_SetorDAO setorDAO = new APL_SetorDAO();
        private readonly APL_BlocoDAO blocoDAO = new APL_BlocoDAO();
        private readonly APL_UnidadeDAO unidadeDAO = new APL_UnidadeDAO();
        private readonly ADM_NotificacaoDAO notificacaoDAO;
        private readonly APL_DispositivoDAO dispositivoDAO = new APL_DispositivoDAO();
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_RotaDAO rotaDAO;
        private readonly APL_PrevisaoVisitaDAO previsaoVisitaDAO = new APL_PrevisaoVisitaDAO();
        private readonly ADM_MaquinaDAO maquinaDAO;
        /// <summary>
        /// Cache of equipment keys built on the first filtered call to RetornaAcessos and reused
        /// afterwards. An equipment list passed on later calls has no effect until a new instance
        /// is created.
        /// </summary>
        private List<string> strListaEquipamento = null;
        private readonly APL_ReferenciaPanicoDAO referenciaPanicoDAO;
        private readonly APL_ConviteDAO conviteDAO = new APL_ConviteDAO();
        private readonly APL_AcionadorDAO acionadorDAO = new APL_AcionadorDAO();
        private readonly PRO_CameraDAO cameraDAO;
        private readonly PRO_LinearModuloReceptorDAO receptorDAO = new PRO_LinearModuloReceptorDAO();
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        private readonly PRO_AntenaUHFDAO antenaUHFDAO = new PRO_AntenaUHFDAO();
        private readonly PRO_CatracaDAO catracaDAO = new PRO_CatracaDAO();
        private readonly PRO_LinearModuloGuaritaDAO guaritaDAO = new PRO_LinearModuloGuaritaDAO();
        private readonly PRO_LinearEthernetDAO ethernetDAO = new PRO_LinearEthernetDAO();
        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
        private readonly PRO_LeitorFacialDAO facialDAO = new PRO_LeitorFacialDAO();
        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
        private readonly PRO_PlacaBravasDAO bravasDAO = new PRO_PlacaBravasDAO();
        private readonly ADM_ParametroDAO parametroDAO;
        private readonly APL_RecadoDAO recadoDAO = new APL_RecadoDAO();
        private readonly APL_VagaDAO vagaDAO = new APL_VagaDAO();
        private readonly ADM_ChatVisualizacaoDAO chatVisualizacaoDAO;
        private readonly ADM_ChatComentarioDAO chatComentarioDAO;

        //Atributos locais
        int codigoAcessoUltimo = 0;
        /// <summary>
        /// codigoAcessoUltimo and codigoEventoUltimo hold the highest access and event codes
        /// already handed out. RetornaAcessos and RetornaEventos query above them and then move
        /// them forward, and 0 means everything above zero is fetched.
        /// </summary>
        int codigoEventoUltimo = 0;
        /// <summary>
        /// Highest chat comment code seen so far. VerificarNovasMensagens compares it with the last
        /// comment the logged user has read.
        /// </summary>
        int codigoUltimaMensagem = 0;
        /// <summary>
        /// Copied once in the constructor, so a change of logged user later does not reach
        /// VerificarNovasMensagens for this instance.
        /// </summary>
        int codigoUsuarioLogado = 0;
        /// <summary>
        /// Outbound notification channel used by enviaNotificacaoRennerioHibridoNovaVisita when
        /// ParametroDTO.UtilizaPortariHibrida is set.
        /// </summary>
        private readonly IIntegracao rennerioHibrido;
        #endregion
        /// <summary>
        /// Creates the remaining DAOs and then seeds the polling cursors from the newest stored
        /// records, so the first poll returns only records created after the screen opened.
        /// </summary>
        public MenuPrincipalNegocios(IMenuPrincipalView view) : base(view)
        {
            #region variaveis DAO
            acessosDAO = new PRO_AcessosDAO();
            eventoDAO = new APL_EventoDAO();
            notificacaoDAO = new ADM_NotificacaoDAO();
            visitanteDAO = new APL_VisitanteDAO();
            visitaDAO = new APL_VisitaDAO();
            imagemDAO = new APL_ImagemDAO();
            rotaDAO = new APL_RotaDAO();
            maquinaDAO = new ADM_MaquinaDAO();
            referenciaPanicoDAO = new APL_ReferenciaPanicoDAO();
            cameraDAO = new PRO_CameraDAO();
            parametroDAO = new ADM_ParametroDAO();
            chatVisualizacaoDAO = new ADM_ChatVisualizacaoDAO();
            chatComentarioDAO = new ADM_ChatComentarioDAO();
            rennerioHibrido = new RennerioHibridoIntegracao(Parametro(0));
            #endregion variaveis DAO

            #region chamar metodos utilizados pela tela
            // Any failure while reading the newest records is caught here, so the screen still
            // opens with cursors at zero instead of failing to build.
            try
            {
                //Pega ultimo acesso
                PRO_AcessosDTO ultimo = acessosDAO.retornaUltimo();
                // An empty table yields null, and the null-conditional falls back to 0, so the
                // first poll asks for every code above 0.
                codigoAcessoUltimo = ultimo?.CodigoAcesso ?? 0;
                //Pega ultimo evento
                APL_EventoDTO eventoUltimo = eventoDAO.retornaUltimo();
                codigoEventoUltimo = eventoUltimo?.CodigoEvento ?? 0;
                //Pega código da última mensagem
                ADM_ChatComentarioDTO ultimaMenssagem = chatComentarioDAO.RetornaUltimo();
                codigoUltimaMensagem = ultimaMenssagem?.CodigoComentario ?? 0;
                //Pega Usuario logado
                codigoUsuarioLogado = UsuarioLogado.CodigoUsuario;
            }
            catch (Exception ex)
            {
                // Only the access and event cursors are reset here. codigoUltimaMensagem and
                // codigoUsuarioLogado keep whatever was assigned before the exception.
                Debug.Print(ex.Message);
                codigoAcessoUltimo = 0;
                codigoEventoUltimo = 0;
            }
            #endregion chamar metodos utilizados pela tela
        }
        #region Métodos Publicos da Classe

        /// <summary>
        /// Keeps a single visitor route numbered 64. An existing route 65 is renumbered to 64 and
        /// saved; otherwise route 64 is created with description VISITANTE only when it is absent.
        /// Errors are printed and swallowed, so the caller gets no failure signal.
        /// </summary>
        public void CorrigirRotaVisitante()
        {
            try
            {
                // Route 65 is checked first, so when it exists it is renumbered and the creation
                // branch never runs.
                var rota = rotaDAO.retornaPorNumero(65);
                if (rota != null)
                {
                    rota.Numero = 64;
                    rotaDAO.salvarOuAtualizar(rota);
                }
                else
                {
                    rota = rotaDAO.retornaPorNumero(64);
                    if (rota == null)
                    {
                        rota = new APL_RotaDTO { Numero = 64, Descricao = "VISITANTE" };
                        rotaDAO.salvarOuAtualizar(rota);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        //Criada - 05/01/2021 - cria rota facial visitante
        public void ValidaRotaFacialVisitante()
        {
            // Creates route 66 only when it does not exist, so repeated calls are harmless. Unlike
            // CorrigirRotaVisitante, this method has no try/catch, and DAO exceptions reach the
            // caller.
            APL_RotaDTO rota = rotaDAO.retornaPorNumero(66);
            if (rota == null)
            {
                // Every weekday flag and the holiday flag are set, and both the weekday and
                // weekend windows run from 00:00 to 23:59:59 on a fixed reference day, so the
                // route allows all hours every day.
                rota = new APL_RotaDTO
                {
                    Numero = 66,
                    Descricao = "FACIAL - VISITANTE",
                    Segunda = true,
                    Terca = true,
                    Quarta = true,
                    Quinta = true,
                    Sexta = true,
                    Sabado = true,
                    Domingo = true,
                    Feriado = true,
                    DataHoraInicialSemana = Convert.ToDateTime("2000-01-01 00:00"),
                    DataHoraFinalSemana = Convert.ToDateTime("2000-01-01 23:59:59"),
                    DataHoraInicialFim = Convert.ToDateTime("2000-01-01 00:00"),
                    DataHoraFinalFim = Convert.ToDateTime("2000-01-01 23:59:59")
                };
                rotaDAO.salvarOuAtualizar(rota);
            }
        }

        //Retorna lista de cliete
        public List<APL_ClienteDTO> RetornaClientes()
        {
            var _lstCliente = clienteDAO.retornaTodos().ToList();
            return _lstCliente;
        }

        //Retorna a lista de pessoas
        public List<APL_PessoaDTO> RetornaListaDePessoas(int pCodigoCliente)
        {
            // Returns every stored person through retornaTodos; the result does not depend on the
            // argument.
            var _lstPessoa = pessoaDAO.retornaTodos().ToList();
            return _lstPessoa;
        }

        //Retorna a lista de veículos
        public List<APL_VeiculoDTO> RetornaListaDeVeiculos(int pCodigoCliente)
        {
            var _lstVeiculo = veiculoDAO.retornaTodos().ToList();
            return _lstVeiculo;
        }

        /// <summary>
        /// Retorna o visitante pelo RG, para preencher os dados no cadastro
        /// </summary>
        /// <param name="pRG"></param>
        /// <returns></returns>
        public APL_VisitanteDTO RetornaVisitantePeloRG(string pRG)
        {
            return visitanteDAO.retornaPorDocumento(pRG);
        }

        /// <summary>
        /// Retorna pelo código o visitante
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public APL_VisitanteDTO RetornaVisitantePorCodigo(int pCodigo)
        {
            return visitanteDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Lista de visitantes pelo codigos informados
        /// </summary>
        /// <param name="pListCodigo"></param>
        /// <returns></returns>
        public List<APL_VisitanteDTO> RetornaVisitantePorCodigo(int[] pListCodigo)
        {
            try
            {
                // Returns null rather than an empty list when the DAO throws, so callers must
                // check for null before iterating.
                return visitanteDAO.retornaListaPorListaCodigo(pListCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Retorna o visitante pelo RG, para preencher os dados no cadastro
        /// </summary>
        /// <param name="pRG"></param>
        /// <returns></returns>
        public APL_PessoaDTO RetornaAutorizadoPeloRG(string pRG)
        {
            return pessoaDAO.retornaPorDocumento(pRG);
        }

        /// <summary>
        /// Retorna pelo código o visitante
        /// </summary>
        /// <param name="pCodigo"></param>
        /// <returns></returns>
        public APL_PessoaDTO RetornaAutorizadoPorCodigo(int pCodigo)
        {
            return pessoaDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Lista de autorizado pelo codigos informados
        /// </summary>
        /// <param name="pListCodigo"></param>
        /// <returns></returns>
        public List<APL_PessoaDTO> RetornaAutorizadosPorCodigo(int[] pListCodigo)
        {
            try
            {
                // Same null-on-exception contract as the visitor overload above.
                return pessoaDAO.retornaListaPorListaCodigo(pListCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Retorna a lista de visitantes
        /// </summary>
        /// <returns></returns>
        public List<APL_VisitanteDTO> RetornaListaDeVisitantes()
        {
            // Null-safe: a null result from the DAO becomes an empty list, so callers can iterate
            // without checking.
            return visitanteDAO.retornaTodos()?.ToList() ?? new List<APL_VisitanteDTO>();
        }

        //Criada - 27/06/2022 - Retorna imagem através da API
        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            // Builds the endpoint from ParametroDTO.UsuarioAPI and ParametroDTO.SenhaAPI plus the
            // image code, and sends the pTokenAPI header with the request.
            RestClient client = new RestClient($"http://{ParametroDTO.UsuarioAPI}:{ParametroDTO.SenhaAPI}/api/v2/imagem/object/{pCodigo}");
            RestRequest request = new RestRequest();
            request.AddHeader("pTokenAPI", "YOUR_API_TOKEN");

            var response = client.Execute(request);
            // Only HTTP 200 is deserialised into an APL_ImagemDTO. Any other status returns null,
            // and so does a transport failure, which RestSharp reports as a non-OK status.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<APL_ImagemDTO>(response.Content);
            }
            else
                return null;
        }

        /// <summary>
        /// Retorna lista de setores
        /// </summary>
        public void RetornaListaDeSetores()
        {
            var _lstSetores = setorDAO.retornaTodos().ToList();
            // Results are assigned to the view instead of being returned, so the method is useful
            // only for its effect on View.Setores.
            View.Setores = _lstSetores;
        }

        /// <summary>
        /// Retorna lista de blocos
        /// </summary>
        public void RetornaListaDeBlocos()
        {
            var _lstBloco = blocoDAO.retornaTodos().ToList();
            View.Blocos = _lstBloco;
        }

        /// <summary>
        /// Retorna a lista de unidades por Bloco
        /// </summary>
        /// <param name="pIDBloco"></param>
        public void RetornaListaDeUnidades(int pIDBloco = 0)
        {
            // A positive block id filters units by that block. Zero, the default, or a negative
            // value loads every unit, so RetornaListaDeUnidades() and RetornaListaDeUnidades(0)
            // behave the same.
            if (pIDBloco > 0)
            {
                View.Unidades = unidadeDAO.retornaListaPorIdBloco(pIDBloco);
            }
            else
            {
                var _lstUnidade = unidadeDAO.retornaTodos().ToList();
                View.Unidades = _lstUnidade;
            }
        }

        /// <summary>
        /// Retorna lista de unidades
        /// </summary>
        /// <returns></returns>
        public List<APL_UnidadeDTO> RetornaListaUnidades()
        {
            List<APL_UnidadeDTO> _lstUnidade = unidadeDAO.retornaTodos().ToList();
            return _lstUnidade;
        }

        public void RetornaListaDePessoasPorUnidade(APL_UnidadeDTO pUnidade)
        {
            // Lists people by the unit and block held in the given APL_UnidadeDTO and replaces
            // View.Pessoas with the result.
            View.Pessoas = pessoaDAO.retornaListaPorUnidadeEBloco(pUnidade).ToList();
        }

        public void RetornaListaDePessoasPorUnidade(int pCodigoCliente, string pUnidade, int pBloco)
        {
            // The string/int overload passes the unit text and block number to the DAO separately;
            // it also assigns View.Pessoas.
            View.Pessoas = pessoaDAO.retornaListaPorUnidadeEBloco(pUnidade, pBloco).ToList();
        }

        /// <summary>
        /// Saves View.Visita and then runs the follow-up steps in order: audit log, QR sync, card
        /// marked in use, optional forecast record with a second visit save, optional notification
        /// and webhooks, and finally clearing the view. Any exception returns false, but steps that
        /// already finished, such as the visit save, are not undone. When UtilizaSCond or
        /// UtilizaPortariHibrida is set, View.Visitante must already hold the visitor.
        /// </summary>
        public async Task<bool> SalvarOuAtualizarVisita(bool pUtilizaFacialVisitante = false, bool pUtlizaVisitaExpiraExtendido = false)
        {
            try
            {
                APL_VisitaDTO _visita = View.Visita;
                string logAntes = "";
                // The stored copy is read before saving, so the audit log's before-image reflects
                // the database and not the edited object. New visits, with code 0, log an empty
                // before-image.
                if ((View.Visita != null) && (View.Visita.CodigoVisita > 0))
                {
                    APL_VisitaDTO _cadOriginal = visitaDAO.retornaPorCodigo(View.Visita.CodigoVisita);
                    if ((_cadOriginal != null) && (_cadOriginal.CodigoVisita > 0))
                    {
                        logAntes = RetornaLogObjeto(_cadOriginal);
                    }
                }
                // The DAO returns the saved visit; its CodigoVisita is used below, so for a new
                // visit this is where the generated code becomes available.
                _visita = visitaDAO.salvarOuAtualizar(_visita);
                GravarLog(View.Visita, UsuarioLogado.NomeUsuario, "MENU PRINCIPAL - VISITA", logAntes);
                var CodigoVisita = _visita.CodigoVisita;

                // The QR sync request is sent only when QrCodeVisitante is not empty.
                if (_visita.QrCodeVisitante != "")
                    enviarQRCode(_visita, CodigoVisita);

                //Validação para e somente e somente se existir o cartão.
                if (_visita.CodigoCartao > 0)
                {
                    // Marks the visit's card as in use and stamps it with the database time.
                    // RetornaListaDispositivos uses these two fields to hide cards that are in use
                    // today.
                    APL_DispositivoDTO _dispositivo = dispositivoDAO.retornaPorCodigo(_visita.CodigoCartao);
                    if (_dispositivo != null)
                    {
                        _dispositivo.DataUso = RetornaDataHoraBanco();
                        _dispositivo.EmUso = true;
                        dispositivoDAO.salvarOuAtualizar(_dispositivo);
                    }
                }

                //Cria Previsão no S'Cond
                if (ParametroDTO.UtilizaSCond)
                {
                    // The forecast record is built from the visit and saved before the webhooks,
                    // because the webhooks send the id that the save assigns.
                    APL_PrevisaoVisitaDTO previsao = new APL_PrevisaoVisitaDTO();
                    //SALVA O DIA DA SEMANA QUE O VISITANTE VAI ENTRAR, ISSO PARA QUE O MODBENF ENVIE AS NOTIFICAÇÕES
                    switch (_visita.DataHoraChegou.ToString("ddd", new CultureInfo("pt-BR")))
                    {
                        // DataHoraChegou is formatted as a pt-BR abbreviated weekday and matched
                        // against lowercase abbreviations. For example, an arrival on a Saturday
                        // gives "sáb" and sets sabado. Text that matches no case leaves every day
                        // flag false.
                        case "seg":
                            previsao.segunda = true;
                            break;
                        case "ter":
                            previsao.terca = true;
                            break;
                        case "qua":
                            previsao.quarta = true;
                            break;
                        case "qui":
                            previsao.quinta = true;
                            break;
                        case "sex":
                            previsao.sexta = true;
                            break;
                        case "sáb":
                            previsao.sabado = true;
                            break;
                        case "dom":
                            previsao.domingo = true;
                            break;
                        default:
                            break;
                    }

                    previsao.acompanhado = false;
                    previsao.codigoVisitante = View.Visitante.CodigoVisitante;
                    previsao.data_inicio = _visita.DataHoraChegou;
                    var DiaReferencia = _visita.DataHoraChegou;
                    // The forecast ends at 23:59:59 on the arrival day. For example, an arrival at
                    // 14:35:20 gives data_inicio 14:35:20 and data_fim 23:59:59 on the same date.
                    previsao.data_fim = new DateTime(DiaReferencia.Year, DiaReferencia.Month, DiaReferencia.Day, 23, 59, 59);
                    previsao.enviar_chave_virtual = false;
                    // Both times make a round trip through short time text before TimeSpan.Parse,
                    // which keeps hours and minutes only. So the 14:35:20 arrival above gives
                    // hora_inicio 14:35, and the end of the day gives hora_fim 23:59.
                    previsao.hora_fim = TimeSpan.Parse(new DateTime(DiaReferencia.Year, DiaReferencia.Month, DiaReferencia.Day, 23, 59, 59).ToShortTimeString());
                    previsao.hora_inicio = TimeSpan.Parse(_visita.DataHoraChegou.ToShortTimeString());
                    previsao.id = 0;
                    previsao.informar_chegada = true;
                    previsao.observacao = "";
                    previsao.responsavel = _visita.CodigoPessoaVisitada;
                    previsao.status = "create";
                    // Movito equal to "VISITA" marks the forecast as previsao_visita; any other
                    // value, including null, gives prestador_servico.
                    previsao.tipo = _visita.Movito == "VISITA" ? "previsao_visita" : "prestador_servico";
                    previsao.unidade_id = _visita.IDScondUnidade;

                    // The saved forecast's id is copied into the visit, and the visit is saved a
                    // second time so the link is stored. DarBaixaNaVisita later relies on it to
                    // close the forecast.
                    previsao = previsaoVisitaDAO.salvarOuAtualizar(previsao);

                    _visita.CodigoPrevisaoSCond = previsao.id;
                    visitaDAO.salvarOuAtualizar(_visita);
                }

                // Sends the arrival message for the visited unit; it uses View.Visitante, which
                // must be set at this point.
                if (ParametroDTO.UtilizaPortariHibrida) enviaNotificacaoRennerioHibridoNovaVisita(View.Visitante, _visita);
                if (ParametroDTO.UtilizaSCond)
                {
                    // Two webhooks go out back to back, first create and then entrance, both
                    // carrying the forecast id. The category is visitschedule for a VISITA and
                    // serviceprovider otherwise.
                    SCondComunicaWebHook(new SCondSendWebHook(_visita.Movito == "VISITA" ? "visitschedule" : "serviceprovider", _visita.CodigoPrevisaoSCond.ToString(), "", "", "create"));
                    SCondComunicaWebHook(new SCondSendWebHook(_visita.Movito == "VISITA" ? "visitschedule" : "serviceprovider", _visita.CodigoPrevisaoSCond.ToString(), "", "", "entrance"));
                }

                //Verifica se utiliza parâmetro do facial visitante
                if (!ParametroDTO.UtilizaFacialVisitante)
                {
                    // When facial visitor mode is off, the view's visitor and visit are cleared,
                    // so the next save starts from an empty form. When it is on, both stay set.
                    View.Visitante = null;
                    View.Visita = null;
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        //Criada - 20/06/2022 - Faz o envio da alteração do QRCode através da api para componente
        private void enviarQRCode(APL_VisitaDTO visita, int codigoVisita)
        {
            // Posts to the SincronizaQRVisitante endpoint, built from the same two parameters as
            // the image API. The visit code, client code and action INSERT are passed as headers,
            // not in a body.
            var Param = ParametroDTO;
            var client = new RestClient($"http://{Param.UsuarioAPI}:{Param.SenhaAPI}/SincronizaQRVisitante");
            var request = new RestRequest(Method.POST);
            request.AddHeader("pCodVisita", codigoVisita.ToString());
            request.AddHeader("pCodCliente", visita.CodigoCliente.ToString());
            request.AddHeader("action", "INSERT");
            var response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
            }
        }

        private void enviaNotificacaoRennerioHibridoNovaVisita(APL_VisitanteDTO visitante, APL_VisitaDTO visita)
        {
            // The message includes the visitor's name and the visited unit. It is sent to the unit
            // identified by IDScondUnidade through the integration created in the constructor.
            string mensagem =
                $"🚨 *Aviso da Portaria* 🚨\n\n" +
                $"Informamos que o visitante *{visitante.Nome}* chegou e está acessando o condomínio para visitar a unidade *{visita.UnidadeVisitada}*." +
                $"\n\n📌 *Este WhatsApp não é monitorado.* Caso precise de mais informações, entre em contato diretamente com a portaria.\n\nAgradecemos pela atenção! 😊";
            rennerioHibrido.enviarNotificacao(new NotificacaoRequest(visita.IDScondUnidade, mensagem));
        }

        //Criada - 17/01/2020 - Retorna as visitas do dia atual
        public void RetornaVisitasDoDia()
        {
            // The day window comes from the database clock, not the local machine. It runs from
            // midnight to one second before the next midnight, for example 00:00:00 to 23:59:59 of
            // the same date.
            DateTime DataAtual = RetornaDataHoraBanco();
            //Estabelecendo a data inicial para filtrar as visitas e a data final
            DataAtual = new DateTime(DataAtual.Year, DataAtual.Month, DataAtual.Day, 00, 00, 00);
            var DataFinalFiltro = DataAtual.AddDays(1).AddSeconds(-1);

            //Utiliza parâmetro da visita sem expiração
            if (ParametroDTO.UtilizaVisitaSemExpiracao)
            {
                //Cria coleção para montar a lista usando o ADDRANGE
                var lstVisitasAbertas = visitaDAO.retornaPorListaStatusAberto();
                // With visits that never expire, the list combines every open visit, whatever its
                // date, with the visits closed during today's window. Open visits come first in
                // the combined list.
                var lstVisitasFechadas = visitaDAO.retornaPorListaStatusFechadoEntreData(DataAtual,
                    DataFinalFiltro);
                lstVisitasAbertas.AddRange(lstVisitasFechadas);

                var listVisitas = new List<VisitaAux>();
                foreach (var item in lstVisitasAbertas)
                {
                    System.Diagnostics.Debug.Print(item.NomeVisitante);
                    // Visits linked to an authorised person are paired with that person's record;
                    // all other visits are paired with their visitor record.
                    if (item.CodigoPessoaAutorizado > 0)
                    {
                        APL_PessoaDTO pessoa = new APL_PessoaDAO().retornaPorCodigo(item.CodigoPessoaAutorizado);
                        listVisitas.Add(new VisitaAux(item, pessoa));
                    }
                    else
                    {
                        APL_VisitanteDTO visitante =
                            new APL_VisitanteDAO().retornaPorCodigo(item.CodigoVisitante);
                        // A visit whose visitor record no longer exists is left out of the list
                        // and is not reported.
                        if (visitante != null)
                            listVisitas.Add(new VisitaAux(item, visitante));
                    } //Else do If CodigoPessoaAutorizado
                } //For item in lstVisitas

                View.VisitasDoDia = listVisitas;
            }
            else
            {
                // Only this branch catches exceptions. In the non-expiring branch above, a DAO
                // failure reaches the caller.
                try
                {
                    //Busca as visitas do dia
                    var visitas = visitaDAO.retornaPorListaEntreData(DataAtual, DataFinalFiltro);
                    var listVisitas = new List<VisitaAux>();
                    foreach (var item in visitas)
                    {
                        System.Diagnostics.Debug.Print(item.NomeVisitante);
                        if (item.CodigoPessoaAutorizado > 0)
                        {
                            APL_PessoaDTO pessoa = new APL_PessoaDAO().retornaPorCodigo(item.CodigoPessoaAutorizado);
                            // Here the person is also null-checked, so visits whose authorised
                            // person is missing are dropped as well.
                            if (pessoa != null) listVisitas.Add(new VisitaAux(item, pessoa));
                        }
                        else
                        {
                            APL_VisitanteDTO visitante =
                                new APL_VisitanteDAO().retornaPorCodigo(item.CodigoVisitante);
                            if (visitante != null) listVisitas.Add(new VisitaAux(item, visitante));
                        } //Else do If CodigoPessoaAutorizado
                    } //For item in lstVisitas

                    // Replaces the view's list as a whole. If an exception occurs, the view keeps
                    // its previous list.
                    View.VisitasDoDia = listVisitas;
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        public APL_VisitaDTO RetornaVisitasCodigo(int pCodigoVisita)
        {
            return visitaDAO.retornaPorCodigo(pCodigoVisita);
        }

        public List<APL_VisitaDTO> RetornaListaVisitasMenosDataAtual(DateTime dataFormatadaCustomizada)
        {
            return visitaDAO.RetornaListaVisitasMenosDataAtual(dataFormatadaCustomizada);
        }

        //Criada - 18/02/2020 - dar baixa na visita
        public bool DarBaixaNaVisita(VisitaAux pVisita)
        {
            // Closes a visit: sets the exit time from the database and status F, saves the visit
            // with an audit log, frees the linked card, and closes the linked forecast. Returns
            // false when the visit is not found or a step before the forecast fails.
            try
            {
                //Pega o registro da visita
                APL_VisitaDTO _visita = RetornaVisitasCodigo(pVisita.CodigoVisita);
                if (_visita == null) return false;

                //Retorna a data atual e altera a situação para fechada
                var dataAtual = RetornaDataHoraBanco();
                // The exit time and status are changed on the in-memory copy. The original is
                // re-read below from the database, so the before-image still shows the open visit.
                _visita.DataHoraSaiu = dataAtual;
                _visita.Status = "F";

                string logAntes = "";
                if ((_visita != null) && (_visita.CodigoVisita > 0))
                {
                    APL_VisitaDTO _cadOriginal = visitaDAO.retornaPorCodigo(_visita.CodigoVisita);
                    if ((_cadOriginal != null) && (_cadOriginal.CodigoVisita > 0))
                    {
                        logAntes = RetornaLogObjeto(_cadOriginal);
                    }
                }
                //Dar baixa na visita
                visitaDAO.salvarOuAtualizar(_visita);
                GravarLog(_visita, UsuarioLogado.NomeUsuario, "MENU PRINCIPAL - VISITA", logAntes);

                //Caso exista cartão vinculado para visita
                if (_visita.CodigoCartao > 0)
                {
                    APL_DispositivoDTO _dispositivo = dispositivoDAO.retornaPorCodigo(_visita.CodigoCartao);
                    if (_dispositivo != null)
                    {
                        // The card is freed with the visit's exit time as its last use. With EmUso
                        // false, RetornaListaDispositivos lists it again.
                        _dispositivo.DataUso = _visita.DataHoraSaiu;
                        _dispositivo.EmUso = false;
                        dispositivoDAO.salvarOuAtualizar(_dispositivo);
                    }
                }

                //Faz baixa na previsão no SCond
                if (_visita.CodigoPrevisaoSCond > 0)
                {
                    // Forecast errors have their own try/catch, so a failure here is printed and
                    // the method still returns true once the visit itself has been closed.
                    try
                    {
                        var previsao = previsaoVisitaDAO.retornaPorCodigo(_visita.CodigoPrevisaoSCond);
                        // The forecast is set to status exit and saved whether or not UtilizaSCond
                        // is set; only the webhook depends on the flag.
                        previsao.status = "exit";
                        previsaoVisitaDAO.salvarOuAtualizar(previsao);
                        if (ParametroDTO.UtilizaSCond)
                        {
                            SCondComunicaWebHook(new SCondSendWebHook(_visita.Movito == "VISITA" ? "visitschedule" : "serviceprovider", previsao.id.ToString(), "", "", "exit"));
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Criada - 06/01/2020 - Metodo para listar os novos acessos
        /// </summary>
        /// <param name="pFiltraEquipamento"></param>
        /// <param name="pEquipamentos"></param>
        /// <returns></returns>
        public List<PRO_AcessosDTO> RetornaAcessos(bool pFiltraEquipamento, List<ADM_PortariaEquipamentoDTO> pEquipamentos)
        {
            // Fetches accesses above the cursor, keeps those from the given equipment when
            // filtering is requested, and moves the cursor to the last record kept. For example,
            // with the cursor at 100 and codes 101–105 returned, of which the filter keeps 101 and
            // 103, the cursor becomes 103, and the next call asks for codes above 103 again.
            List<PRO_AcessosDTO> acessosLiberados = acessosDAO.retornaListaAcimaDe(codigoAcessoUltimo);
            if (pFiltraEquipamento && acessosLiberados != null && acessosLiberados.Count > 0)
            {
                if (strListaEquipamento == null)
                {
                    // Each key joins the equipment code and type with no separator, for example
                    // code 3 and type ABC give "3ABC". Accesses are matched on the same pair.
                    strListaEquipamento = pEquipamentos.Select(s => $"{s.CodigoEquipamento}{s.TipoEquipamento}").ToList();
                }
                acessosLiberados = acessosLiberados.Where(w => strListaEquipamento.Contains($"{w.CodigoEquipamento}{w.TipoEquipamento}")).ToList();
            }
            if (acessosLiberados != null && acessosLiberados.Count > 0)
            {
                // The last element of the list becomes the new cursor, so this step depends on the
                // order in which the DAO returns the list.
                codigoAcessoUltimo = acessosLiberados.LastOrDefault().CodigoAcesso;
            }
            return acessosLiberados;
        }

        /// <summary>
        /// Criada - 18/02/2020 - Metodo de listagem de eventos.
        /// </summary>
        /// <param name="pFiltraEquipamento"></param>
        /// <param name="pEquipamentos"></param>
        /// <returns>List<APL_EventoDTO></returns>
        public List<APL_EventoDTO> RetornaEventos(bool pFiltraEquipamento, List<ADM_PortariaEquipamentoDTO> pEquipamentos)
        {
            // Same polling scheme as RetornaAcessos, with the event cursor. Here the equipment
            // keys are rebuilt on each call from pEquipamentos, so changes to that list take
            // effect right away.
            List<APL_EventoDTO> lstEventoPanico = eventoDAO.retornaListaAcimaDe(codigoEventoUltimo);
            if (pFiltraEquipamento && lstEventoPanico != null && lstEventoPanico.Count > 0)
            {
                List<string> strListaEquipamento = pEquipamentos.Select(s => $"{s.CodigoEquipamento}{s.TipoEquipamento}").ToList();
                lstEventoPanico =
                    lstEventoPanico.Where(w => strListaEquipamento.Contains($"{w.CodigoEquipamento}{w.TipoEquipamento}")).ToList();
            }
            if (lstEventoPanico != null && lstEventoPanico.Count > 0)
            {
                // The cursor moves only when at least one event survives the filter; an empty
                // result leaves it unchanged.
                codigoEventoUltimo = lstEventoPanico.LastOrDefault().CodigoEvento;
            }
            return lstEventoPanico;
        }

        /// <summary>
        /// Criada - 06/01/2020 - Metodo para listar as notificacao de novos acessos
        /// </summary>
        /// <returns></returns>
        public List<ADM_NotificacaoDTO> RetornaListaNotificacao()
        {
            try
            {
                // Returns notifications with status A. Failures are rethrown to the caller rather
                // than swallowed.
                List<ADM_NotificacaoDTO> lstSaida = notificacaoDAO.retornaListaPorStatus("A");
                return lstSaida;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna os convites liberados ou na portaria do dia atual
        /// </summary>
        /// <returns></returns>
        public List<APL_ConviteDTO> RetornaConviteDoDia()
        {
            //Cria poramentro de pesquisa pela coluna data
            DateTime dataAtual = DateTime.Now;
            // Unlike RetornaVisitasDoDia, this window comes from the local machine clock, from
            // midnight to 23:59:59 of the current local date.
            dataAtual = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, 00, 00, 00);
            DateTime dataFinal = new DateTime(dataAtual.Year, dataAtual.Month, dataAtual.Day, 23, 59, 59);

            //Filtra por datas inicial e final e trás todos os convites de acordo com a data de hoje
            return conviteDAO.retornaListaPorDataEStatus(dataAtual, dataFinal, new[] { "LIBERADO", "PORTARIA" });
        }

        /// <summary>
        /// Criado - 18/02/2020 - Método para retornar a lista de previsões
        /// </summary>
        /// <returns></returns>
        public List<APL_PrevisaoVisitaDTO> RetornaPrevisoesDoDia()
        {
            // Returns every stored forecast; no date filter is applied here.
            return previsaoVisitaDAO.retornaTodos().ToList();
        }

        /// <summary>
        /// ENVIAR MENSAGEM PARA CORTEX
        /// </summary>
        /// <param name="pVisita"></param>
        /// <returns></returns>
        public RestResponse reportarCortexJustica(APL_VisitaDTO pVisita)
        {
            #region StringBULDERMESSASGE

            // The arrival time is sent as text in a year-month-day, T, hours:minutes:seconds
            // layout, with no time zone.
            var dataHoraAcesso = pVisita.DataHoraChegou.ToString("yyyy-MM-ddTHH:mm:ss");

            APL_ImagemDTO imagem = new APL_ImagemDTO();

            // The visitor is looked up by the visit's CodigoVisitante and used without a null
            // check, so the visit must reference a stored visitor.
            var visit = visitanteDAO.retornaPorCodigo(pVisita.CodigoVisitante);

            DadosPessoa pessoas = new DadosPessoa();
            pessoas.CPF = visit.Documento;
            pessoas.Nome = visit.Nome;

            // Each optional parameter becomes an empty string when it is null or empty, so the
            // JSON always carries these fields.
            pessoas.SisCod = !string.IsNullOrEmpty(ParametroDTO.SisCodCortex) ? ParametroDTO.SisCodCortex : "";
            pessoas.LocCamCod = !string.IsNullOrEmpty(ParametroDTO.NomeCliente) ? ParametroDTO.NomeCliente : "";
            pessoas.DataHora = dataHoraAcesso;

            // The photo is fetched only when the visitor has an image code. The request is the
            // same as in RetornarImagemPorCodigo.
            if(visit.CodigoImagem > 0)
            {
                RestClient Imagemclient = new RestClient($"http://{ParametroDTO.UsuarioAPI}:{ParametroDTO.SenhaAPI}/api/v2/imagem/object/{visit.CodigoImagem}");
                RestRequest Imagemrequest = new RestRequest();
                Imagemrequest.AddHeader("pTokenAPI", "YOUR_API_TOKEN");

                var Imagemresponse = Imagemclient.Execute(Imagemrequest);
                if (Imagemresponse.StatusCode == HttpStatusCode.OK)
                {
                    imagem = JsonConvert.DeserializeObject<APL_ImagemDTO>(Imagemresponse.Content);
                }
                else
                    imagem = null;

                // A failed fetch, a null image or an empty image string all leave Base64 empty, so
                // the payload is still sent without a photo.
                pessoas.Base64 = !string.IsNullOrEmpty(imagem?.Img) ? imagem.Img : "";
            }
            else
                pessoas.Base64 = "";
            var JsonRequest = JsonConvert.SerializeObject(pessoas);

            #endregion StringBULDERMESSASGE

            #region EnviarDadosSendoHTTP

            // Posts the JSON to ParametroDTO.HostCortex with the Authorization header taken from
            // ParametroDTO.TokenCortex.
            var cliente = new RestClient(ParametroDTO.HostCortex);

            var request = new RestRequest(Method.POST);
            request.AddJsonBody(JsonRequest);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", ParametroDTO.TokenCortex);
            // The response is returned without its status being checked, so the caller has to
            // inspect StatusCode to know whether the report was accepted.
            var response = (RestResponse)cliente.Execute(request);
            return response;

            #endregion EnviarDadosSendoHTTP
        }

        #endregion

        #region Métodos Privados da Classe


        public APL_AcionadorDTO RetornaAcionadorPorCodigo(int pCodigoAcionador)
        {
            return acionadorDAO.retornaPorCodigo(pCodigoAcionador);
        }

        public PRO_LinearModuloReceptorDTO RetornaReceptorPorCodigo(int pCodigoReceptor)
        {
            return receptorDAO.retornaPorCodigo(pCodigoReceptor);
        }

        public PRO_TerminalBiometricoDTO RetornaTerminalBiometricoPorCodigo(int pCodigoTerminal)
        {
            return terminalBiometricoDAO.retornaPorCodigo(pCodigoTerminal);
        }

        public PRO_AntenaUHFDTO RetornaAntenaUHFPorCodigo(int pCodigoAntena)
        {
            return antenaUHFDAO.retornaPorCodigo(pCodigoAntena);
        }

        public PRO_CatracaDTO RetornaCatracaPorCodigo(int pCodigoTerminal)
        {
            return catracaDAO.retornaPorCodigo(pCodigoTerminal);
        }

        public PRO_LinearModuloGuaritaDTO RetornaModuloGuarita(int pCodigoCliente, int pCodigoModulo)
        {
            return guaritaDAO.retornaPorCodigo(pCodigoModulo);
        }

        public PRO_LinearEthernetDTO RetornaLinearEthernet(int pCodigoCliente, int pCodigoPlaca)
        {
            return ethernetDAO.retornaPorCodigo(pCodigoPlaca);
        }

        public PRO_IdemiaMorphoDTO RetornaIdemiaMorpho(int pCodigoCliente, int pCodigo)
        {
            return idemiaMorphoDAO.retornaPorCodigo(pCodigo);
        }

        public PRO_LeitorFacialDTO RetornaLeitorFacial(int pCodigoCliente, int pCodigo)
        {
            return facialDAO.retornaPorCodigo(pCodigo);
        }

        public PRO_IntelbrasLPRDTO RetornaLPR(int pCodigoCliente, int pCodigo)
        {
            return intelbrasLPRDAO.retornaPorCodigo(pCodigo);
        }

        public PRO_PlacaBravasDTO RetornaBravas(int pCodigoCliente, int pCodigo)
        {
            return bravasDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Reports whether the block and unit have a message with status A. A query failure is
        /// printed and reported as false, which looks the same as having no message.
        /// </summary>
        public bool ValidaExisteRecado(string pBloco, string pUnidade)
        {
            try
            {
                return recadoDAO.existePorBlocoEUnidadeEStatus(pBloco, pUnidade, "A");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminais(MarcasTermBiometrico pMarca)
        {
            List<PRO_TerminalBiometricoDTO> lstTerminaisFiltrado = new List<PRO_TerminalBiometricoDTO>();
            // Each enum value is passed to the DAO as its brand name text. A value with no case
            // returns the empty list created above, not null.
            switch (pMarca)
            {
                case MarcasTermBiometrico.ANVIZ:
                    lstTerminaisFiltrado = terminalBiometricoDAO.retornaListaPorMarca("ANVIZ");
                    break;

                case MarcasTermBiometrico.VIRDI:
                    lstTerminaisFiltrado = terminalBiometricoDAO.retornaListaPorMarca("VIRDI");
                    break;

                case MarcasTermBiometrico.CONTROLID:
                    lstTerminaisFiltrado = terminalBiometricoDAO.retornaListaPorMarca("CONTROLID");
                    break;

                case MarcasTermBiometrico.ZKTECO:
                    lstTerminaisFiltrado = terminalBiometricoDAO.retornaListaPorMarca("ZKTECO");
                    break;
            }
            return lstTerminaisFiltrado;
        }

        public List<PRO_AntenaUHFDTO> RetornaListaAntenas(MarcasAntenaUHF pMarca)
        {
            // Only CONTROLID is handled. Any other value returns null, unlike
            // RetornaListaTerminais, so callers must check for null.
            switch (pMarca)
            {
                case MarcasAntenaUHF.CONTROLID:
                    return antenaUHFDAO.retornaListaPorMarca("CONTROLID");
            }
            return null;
        }

        //Criado 16/03/2020 - Método para retonar a pessoa visitante, pessoa esta que foi desenvolvida para vincular qualquer visitante que entrar no condomínio
        public APL_PessoaDTO RetornaPessoaVisitante()
        {
            try
            {
                // Returns the first person with TipoCadastro VISITANTE. If none exists, a generic
                // visitor person is created and linked to route 64, and that route is created
                // first when it is missing.
                var _regSaida = pessoaDAO.retornaListaPorTipoCadastro("VISITANTE")
                    .FirstOrDefault();
                if (_regSaida != null) return _regSaida;
                else
                {
                    //Se não existir a rota automaticamente cria.
                    APL_RotaDTO rota = rotaDAO.retornaPorNumero(64);
                    if (rota == null)
                    {
                        rota = new APL_RotaDTO { Numero = 64, Descricao = "VISITANTE" };
                        rotaDAO.salvarOuAtualizar(rota);
                    }

                    // The new record is filled with empty strings, false flags, zero codes and a
                    // fixed placeholder date, and gets its route code from the route found or
                    // created above.
                    _regSaida = new APL_PessoaDTO
                    {
                        Administrador = false,
                        Bloqueado = false,
                        Celular = "",
                        CNH = "",
                        CodigoCliente = 0,
                        CodigoImagem = 0,
                        CodigoPessoa = 0,
                        CodigoRota = rota.CodigoRota,
                        CPF = "",
                        DataHoraBloqueio = Convert.ToDateTime("2000-01-01"),
                        DataNascimento = Convert.ToDateTime("2000-01-01"),
                        DescBloqueio = "",
                        Email = "",
                        Nome = "VISITANTE",
                        Observacoes = "",
                        PermiteTerceiros = false,
                        Recado = "",
                        RG = "",
                        Senha = "",
                        TagUnica = "",
                        Telefone = "",
                        TipoCadastro = "CARTÕES DOS VISITANTE",
                        TipoPessoa = "Titular",
                        TipoTag = "Outros",
                        Unidade = ""
                    };
                    // The object passed to the DAO is the one returned. Any exception along this
                    // path returns null.
                    pessoaDAO.salvarOuAtualizar(_regSaida);
                    return _regSaida;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }

        public List<APL_DispositivoDTO> RetornaListaDispositivos(int pCodigoCliente, string pUnidade, int pCodigoPessoa, string pTipo)
        {
            try
            {
                // Queries with the fixed type "CARTÃO" for the unit and person.
                var lstSaida = dispositivoDAO.retornaListaPorPessoaETipo(pUnidade, pCodigoPessoa, "CARTÃO");
                // Builds today's local midnight by joining year, month and day into text and
                // parsing it back. For example, any time during a given day gives 00:00:00 of that
                // day.
                DateTime _dtAtual = Convert.ToDateTime(DateTime.Now.Year.ToString() + '-' + DateTime.Now.Month.ToString() + '-' + DateTime.Now.Day.ToString());

                var resultado = new List<APL_DispositivoDTO>();

                foreach (var disp in lstSaida)
                {
                    // A card is hidden only when it is in use and was last used after today's
                    // midnight. A card marked in use since an earlier day is still listed, and so
                    // is any card not in use.
                    if (disp.EmUso && disp.DataUso > _dtAtual)
                    {
                        continue;
                    }
                    resultado.Add(disp);
                }

                return resultado;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
        }



        //Criado 01/05/2020 - Método para listar pessoas sem rota
        public bool PessoaSemRota()
        {
            try
            {
                // True when the DAO counts at least one person without a route; a query failure is
                // reported as false.
                var qtd = pessoaDAO.quantidadePessoaSemRota();
                return qtd > 0;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);

                return false;
            }
        }

        //Criado - 01/05/2020 - Método para excluir Todas as vagas
        public bool ExcluirTodasVaga(int pCodigoCliente)
        {
            try
            {
                // Deletes every parking space through the DAO; true means the call did not throw.
                vagaDAO.excluirTodasVagas();

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);

                return false;
            }
        }

        public APL_ReferenciaPanicoDTO RetornaCameraPorTipoEquipamentoECodigo(string pTipoEquipamento, int pCodigoEquipamento)
        {
            return referenciaPanicoDAO.retornaCameraPorTipoEquipamentoECodigo(pTipoEquipamento, pCodigoEquipamento);
        }

        public PRO_CameraDTO RetornaCameraPorCodigo(int pCodigoCamera)
        {
            return cameraDAO.retornaCameraPorCodigo(pCodigoCamera);
        }

        public ADM_ParametroDTO RetornaParametro()
        {
            // Returns the first parameter record, or the DAO's default when none exists.
            return parametroDAO.retornaPrimeiroOrDefault();
        }


        /// <summary>
        /// Returns true when a newer comment exists than the last one the logged user has read. For
        /// example, a latest comment of 42 against 40 read gives true. Exceptions are rethrown
        /// unchanged.
        /// </summary>
        public bool VerificarNovasMensagens()
        {
            try
            {
                ADM_ChatComentarioDTO ultimaMenssagem = chatComentarioDAO.RetornaUltimo();
                // When no comment exists, the previous cursor value is kept instead of being reset
                // to zero.
                codigoUltimaMensagem = ultimaMenssagem?.CodigoComentario ?? codigoUltimaMensagem;
                var recebimento = chatVisualizacaoDAO.RetornaUltimoComentarioUsuarioLeu(codigoUsuarioLogado);
                // When the user has no read record, recebimento is null and the method returns
                // false, even if comments exist.
                if (recebimento != null && codigoUltimaMensagem > recebimento.CodigoComentario)
                    return true;
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }//Classe
}//Namespace
