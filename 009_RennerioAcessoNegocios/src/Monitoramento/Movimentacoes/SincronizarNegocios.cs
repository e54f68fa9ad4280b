/*
 * Loads people, vehicles, routes, holidays and equipment through DAOs and either returns them or
 * assigns them to properties of View. Most equipment queries are filtered by View.CodigoCliente,
 * so that value must be set before these methods are called. People are blocked or unblocked by
 * saving the person first and then writing a history row. Initial configuration is pushed to
 * turnstiles and face readers as a fixed sequence of HTTP calls. Commands for two equipment
 * families are inserted into queue tables and polled once per second until a row reaches
 * "ENVIADO"; if none does, the row is saved as "ABORTADO".
 */
#region Using

using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.SDK;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;

#endregion Using

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// The public methods come in two styles: some return a DAO result to the caller, others store
    /// the result in a View property and return nothing, so the caller then reads the view.
    /// </summary>
    public class SincronizarNegocios : Base<ISincronizarView>
    {
        #region Variaveis DataAcess

        private readonly APL_PessoaDAO pessoaDAO;

        private readonly APL_VeiculoDAO veiculoDAO;

        private readonly APL_TemplateMaoDAO templateMaoDAO;

        private readonly APL_TemplateDAO templateDAO;

        private readonly APL_DispositivoDAO dispositivoDAO;

        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        private readonly APL_RotaDAO rotaDAO;

        private readonly APL_ImagemDAO imagemDAO;

        private readonly ADM_HistoricoBloqueioDAO historicoBloqueioDAO;

        private readonly PRO_LinearEthernetDAO ethernetDAO;

        private readonly PRO_LinearModuloReceptorDAO receptorDAO;

        private readonly PRO_LinearModuloGuaritaDAO moduloGuaritaDAO;

        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;

        private readonly PRO_LeitorFacialDAO leitorFacialDAO;

        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO;

        private readonly PRO_CameraIPDAO cameraIPDAO;

        private readonly PRO_AntenaUHFDAO antenaUHFDAO;

        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO;

        private readonly PRO_AlphaLPRDAO alphaLPRDAO;

        private readonly PRO_CatracaDAO catracaDAO;

        private readonly PRO_PlacaBravasDAO bravasDAO;

        private readonly PRO_PlacaBravasModuloDAO bravasModuloDAO;

        /// <summary>
        /// Queue for SendComandZK. This class only writes the statuses "ABERTO" and "ABORTADO" and
        /// waits for a row to read "ENVIADO".
        /// </summary>
        private readonly PRO_FilaExecZKDAO filaExecZKDAO;

        /// <summary>
        /// Queue for SendComandAlphaLPR, written with status "A" and polled for "ENVIADO" in the
        /// same way as the other queue.
        /// </summary>
        private readonly PRO_FilaExecAlphaLPRDAO filaExecAlphaLPRDAO;

        private readonly APL_FeriadoDAO feriadoDAO;
        #endregion Variaveis

        #region Constructors

        /// <summary>
        /// Each instance creates its own DAO objects once, and every method of that instance reuses
        /// them.
        /// </summary>
        public SincronizarNegocios(ISincronizarView view) : base(view)
        {
            pessoaDAO = new APL_PessoaDAO();
            veiculoDAO = new APL_VeiculoDAO();
            templateMaoDAO = new APL_TemplateMaoDAO();
            templateDAO = new APL_TemplateDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
            rotaDAO = new APL_RotaDAO();
            imagemDAO = new APL_ImagemDAO();
            historicoBloqueioDAO = new ADM_HistoricoBloqueioDAO();
            ethernetDAO = new PRO_LinearEthernetDAO();
            receptorDAO = new PRO_LinearModuloReceptorDAO();
            moduloGuaritaDAO = new PRO_LinearModuloGuaritaDAO();
            terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            leitorFacialDAO = new PRO_LeitorFacialDAO();
            idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
            intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
            catracaDAO = new PRO_CatracaDAO();
            alphaLPRDAO = new PRO_AlphaLPRDAO();
            bravasDAO = new PRO_PlacaBravasDAO();
            bravasModuloDAO = new PRO_PlacaBravasModuloDAO();
            cameraIPDAO = new PRO_CameraIPDAO();
            antenaUHFDAO = new PRO_AntenaUHFDAO();
            filaExecZKDAO = new PRO_FilaExecZKDAO();
            filaExecAlphaLPRDAO = new PRO_FilaExecAlphaLPRDAO();
            feriadoDAO = new APL_FeriadoDAO();
        }
        #endregion Constructors

        /// <summary>
        /// Scoped to View.CodigoCliente as well as the board code, so a board code belonging to
        /// another client gives that client's filter, not this one.
        /// </summary>
        public List<PRO_PlacaBravasModuloDTO> RetornaModulosBravaPorPlaca(int pCodigoPlaca)
        {
            return bravasModuloDAO.retornaListaPorClientePlaca(View.CodigoCliente, pCodigoPlaca);
        }

        /// <summary>
        /// Loads every person through retornaTodos with no client filter, unlike the equipment
        /// queries.
        /// </summary>
        public void RetornaListaPessoas()
        {
            View.ListaPessoas = pessoaDAO.retornaTodos().ToList();
        }

        public void RetornaListaVeiculos()
        {
            View.ListaVeiculos = veiculoDAO.retornaTodos().ToList();
        }

        /// <summary>
        /// Applies one status to every person in the list, saving each person and then one history
        /// row before moving to the next. An empty list writes nothing and returns true. If a save
        /// throws, the people already processed stay saved and the exception propagates, so true
        /// means every item was written. The reason text is appended to Observacoes and also stored
        /// in the history row.
        /// </summary>
        public Boolean StatusBloqueioPessoa(List<APL_PessoaDTO> pPessoa, bool pBloqueio, String pMotivo)
        {
            try
            {
                foreach (APL_PessoaDTO pessoa in pPessoa)
                {
                    pessoa.Bloqueado = pBloqueio;

                    if (pBloqueio)
                    {
                        // A block ends access at once: the block time and ValidadeAcessoFinal are
                        // both set to the current moment.
                        pessoa.DataHoraBloqueio = DateTime.Now;
                        pessoa.DescBloqueio = "Bloqueado na Tela sincronizar";
                        // Appends rather than replaces. Observacoes "abc" with reason "x" becomes
                        // "abc/ BLOQUEADO - Motivo: x", and a null Observacoes gives "/ BLOQUEADO
                        // - Motivo: x", because string concatenation treats null as empty.
                        pessoa.Observacoes = pessoa.Observacoes + "/ BLOQUEADO - Motivo: " + pMotivo;
                        pessoa.ValidadeAcessoFinal = DateTime.Now;
                    }
                    else
                    {
                        pessoa.Observacoes = pessoa.Observacoes + "/ DESBLOQUEDO - Motivo: " + pMotivo;
                        // DataHoraBloqueio is not cleared on unblock, so the earlier block time is
                        // embedded here as its default string form.
                        pessoa.DescBloqueio = "Desbloqueado na Tela sincronizar, anteriormente bloqueado em " + pessoa.DataHoraBloqueio;
                        // Unblocking reopens access for ten years from the moment of the call, not
                        // from any earlier validity.
                        pessoa.ValidadeAcessoFinal = DateTime.Now.AddYears(10);   
                    }

                    // The person is saved before the history row, so a failure in the history save
                    // leaves the status change in place with no history record.
                    pessoaDAO.salvarOuAtualizar(pessoa);
                    
                    ADM_HistoricoBloqueioDTO hb = new ADM_HistoricoBloqueioDTO();
                    hb.CodigoPessoa = pessoa.CodigoPessoa;
                    // Vehicle code 0 marks this history row as being about a person rather than a
                    // vehicle.
                    hb.CodigoVeiculo = 0;
                    hb.Detalhes = "Pessoa: " + pessoa.Nome + ", Bloco: " + pessoa.Bloco + ", Unidade: " + pessoa.Unidade;
                    hb.Status = pBloqueio ? "BLOQUEADO" : "DESBLOQUEADO";
                    hb.Motivo = pMotivo;
                    // Records the logged-in user's name as the author of the change.
                    hb.AlteradoPor = "Usuario: " + UsuarioLogado.NomeUsuario;
                    historicoBloqueioDAO.salvarOuAtualizar(hb);
                }


                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public APL_VeiculoDTO RetornaVeiculo(int codigoVeiculo)
        {
            return veiculoDAO.retornaPorCodigo(codigoVeiculo);
        }

        public List<APL_TemplateMaoDTO> RetornaMaosPorPessoa(int pCodigoPessoa)
        {
            return templateMaoDAO.retornaListaPorPessoa(pCodigoPessoa);
        }

        public List<APL_TemplateDTO> RetornaTemplatesPorPessoa(int pCodigoPessoa, string pMarca)
        {
            return templateDAO.retornaListaPorPessoaETipo(pCodigoPessoa, pMarca);
        }

        public List<APL_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoPessoa)
        {
            return dispositivoDAO.retornaListaPorPessoa(pCodigoPessoa);
        }

        public List<APL_DispositivoDTO> RetornaDispositivosPorVeiculo(int pCodigoVeiculo)
        {
            return dispositivoDAO.retornaListaPorVeiculo(pCodigoVeiculo);
        }

        public List<APL_DispositivoDTO> RetornaDispositivosPorVeiculoETipo(APL_VeiculoDTO pVeiculo, string pTipo)
        {
            return dispositivoDAO.retornaListaPorVeiculoETipo(pVeiculo, pTipo);
        }

        /// <summary>
        /// Builds one flat list of Equipamento wrappers, one per device of every kind, in the order
        /// the groups below are queried. Each wrapper carries a type label, the device's code and
        /// description, the original DTO in Objeto, and, for the kinds whose DTO has one, the last
        /// event time in UltimoRecebimento. A null result from any DAO skips only that group.
        /// </summary>
        public void RetornaListaEquipamentos()
        {
            List<Equipamento> equipamentos = new List<Equipamento>();

            List<PRO_LinearEthernetDTO> listaEthernet = ethernetDAO.retornaListaPorCliente(View.CodigoCliente);
            if (listaEthernet != null)
                foreach (PRO_LinearEthernetDTO pro_LinearEthernet in listaEthernet)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                    equipamento.CodigoEquipamento = pro_LinearEthernet.CodigoPlaca;
                    equipamento.Descricao = pro_LinearEthernet.Descricao;
                    equipamento.Objeto = pro_LinearEthernet;
                    equipamento.UltimoRecebimento = pro_LinearEthernet.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            // Uses retornaTodos, so guard modules from all clients are included. These wrappers
            // get no UltimoRecebimento.
            List<PRO_LinearModuloGuaritaDTO> proLinearModuloGuaritaDTOs = moduloGuaritaDAO.retornaTodos().ToList();
            if (proLinearModuloGuaritaDTOs != null && proLinearModuloGuaritaDTOs.Count > 0)
            {
                equipamentos.AddRange(proLinearModuloGuaritaDTOs.Select(s => new Equipamento() { TipoEquipamento = "Linear - Modulo Guarita", CodigoEquipamento = s.CodigoModulo, Descricao = s.Descricao, Objeto = s }));
            }

            // The same DAO is queried four times with different brand strings, and each result set
            // gets its own type label. A terminal whose brand matches none of the four is not
            // listed.
            var terminaisAnviz = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ANVIZ");
            if (terminaisAnviz != null)
                foreach (var pro_TerminalBiometricoDTO in terminaisAnviz)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Anviz - Terminal Biométrico";
                    equipamento.CodigoEquipamento = pro_TerminalBiometricoDTO.CodigoTerminal;
                    equipamento.Descricao = pro_TerminalBiometricoDTO.Descricao;
                    equipamento.Objeto = pro_TerminalBiometricoDTO;
                    equipamento.UltimoRecebimento = pro_TerminalBiometricoDTO.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            var terminaisVirdi = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "VIRDI");
            if (terminaisVirdi != null)
                foreach (var pro_TerminalBiometricoDTO in terminaisVirdi)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Virdi - Terminal Biométrico";
                    equipamento.CodigoEquipamento = pro_TerminalBiometricoDTO.CodigoTerminal;
                    equipamento.Descricao = pro_TerminalBiometricoDTO.Descricao;
                    equipamento.Objeto = pro_TerminalBiometricoDTO;
                    equipamento.UltimoRecebimento = pro_TerminalBiometricoDTO.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            var terminaisControlID = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
            if (terminaisControlID != null)
                foreach (var pro_TerminalBiometricoDTO in terminaisControlID)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Control ID - Terminal Biométrico";
                    equipamento.CodigoEquipamento = pro_TerminalBiometricoDTO.CodigoTerminal;
                    equipamento.Descricao = pro_TerminalBiometricoDTO.Descricao;
                    equipamento.Objeto = pro_TerminalBiometricoDTO;
                    equipamento.UltimoRecebimento = pro_TerminalBiometricoDTO.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            var terminaisZK = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTECO");
            if (terminaisZK != null)
                foreach (var pro_TerminalBiometricoDTO in terminaisZK)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "ZK - Terminal Biométrico";
                    equipamento.CodigoEquipamento = pro_TerminalBiometricoDTO.CodigoTerminal;
                    equipamento.Descricao = pro_TerminalBiometricoDTO.Descricao;
                    equipamento.Objeto = pro_TerminalBiometricoDTO;
                    equipamento.UltimoRecebimento = pro_TerminalBiometricoDTO.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            // This group and the camera and LPR groups without a timestamp leave UltimoRecebimento
            // unset.
            List<PRO_IdemiaMorphoDTO> idemiaMorphoDTOs = idemiaMorphoDAO.retornaListaPorCliente(View.CodigoCliente);
            if (idemiaMorphoDTOs != null)
                foreach (var pro_IdemiaMorphoDTO in idemiaMorphoDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "IDEMIA - MORPHO";
                    equipamento.CodigoEquipamento = pro_IdemiaMorphoDTO.Codigo;
                    equipamento.Descricao = pro_IdemiaMorphoDTO.Descricao;
                    equipamento.Objeto = pro_IdemiaMorphoDTO;
                    equipamentos.Add(equipamento);
                }

            List<PRO_LeitorFacialDTO> proLeitorFacialDTOs = leitorFacialDAO.retornaListaPorCliente(View.CodigoCliente);
            if (proLeitorFacialDTOs != null)
                foreach (var pro_LeitorFacialDTO in proLeitorFacialDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    // The label is built from the DTO's Marca, so one DAO call covers readers of
                    // several brands. Marca "X" gives "X - Leitor Facial".
                    equipamento.TipoEquipamento = pro_LeitorFacialDTO.Marca + " - Leitor Facial";
                    equipamento.CodigoEquipamento = pro_LeitorFacialDTO.CodigoLeitor;
                    equipamento.Descricao = pro_LeitorFacialDTO.Descricao;
                    equipamento.Objeto = pro_LeitorFacialDTO;
                    equipamento.UltimoRecebimento = pro_LeitorFacialDTO.UltimoAcesso;
                    equipamentos.Add(equipamento);
                }

            var pro_cameraIPDTOs = cameraIPDAO.retornaListaPorCliente(View.CodigoCliente);
            if (pro_cameraIPDTOs != null)
                foreach (var pro_CameraIPDTO in pro_cameraIPDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "DAHUA - Camera IP";
                    equipamento.CodigoEquipamento = pro_CameraIPDTO.CodigoCamera;
                    equipamento.Descricao = pro_CameraIPDTO.Descricao;
                    equipamento.Objeto = pro_CameraIPDTO;
                    equipamentos.Add(equipamento);
                }

            var catracaDTOs = catracaDAO.retornaListaPorCliente(View.CodigoCliente);
            if (catracaDTOs != null)
                foreach (var pro_CatracaDTO in catracaDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Control ID - Catraca";
                    equipamento.CodigoEquipamento = pro_CatracaDTO.CodigoCatraca;
                    equipamento.Descricao = pro_CatracaDTO.Descricao;
                    equipamento.Objeto = pro_CatracaDTO;
                    equipamento.UltimoRecebimento = pro_CatracaDTO.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            // Uses retornaTodos, so these entries are not filtered by client.
            var alphalprDTOs = alphaLPRDAO.retornaTodos().ToList();
            if (alphalprDTOs != null)
                foreach (var pro_AlphaLPRDTO in alphalprDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Alpha - LPR";
                    equipamento.CodigoEquipamento = pro_AlphaLPRDTO.Codigo;
                    equipamento.Descricao = pro_AlphaLPRDTO.Descricao;
                    equipamento.Objeto = pro_AlphaLPRDTO;
                    equipamentos.Add(equipamento);
                }

            // Only antennas stored with this brand string are listed.
            var pro_antenaUHFDTOs = antenaUHFDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
            if (pro_antenaUHFDTOs != null)
                foreach (var antenaUHFDTO in pro_antenaUHFDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "CONTROLID - Antena UHF";
                    equipamento.CodigoEquipamento = antenaUHFDTO.CodigoAntena;
                    equipamento.Descricao = antenaUHFDTO.Descricao;
                    equipamento.Objeto = antenaUHFDTO;
                    equipamento.UltimoRecebimento = antenaUHFDTO.UltimoEvento;
                    equipamentos.Add(equipamento);
                }

            var intelbraslprDTOs = intelbrasLPRDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "INTELBRAS");
            if (intelbraslprDTOs != null)
                foreach (var pro_IntelbrasLPRDTO in intelbraslprDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Intelbras - LPR";
                    equipamento.CodigoEquipamento = pro_IntelbrasLPRDTO.Codigo;
                    equipamento.Descricao = pro_IntelbrasLPRDTO.Descricao;
                    equipamento.Objeto = pro_IntelbrasLPRDTO;
                    equipamento.UltimoRecebimento = pro_IntelbrasLPRDTO.UltimoAcesso;
                    equipamentos.Add(equipamento);
                }

            var bravasDTOs = bravasDAO.retornaListaPorCliente(View.CodigoCliente);
            if (bravasDTOs != null)
                foreach (var pro_PlacaBravasDTO in bravasDTOs)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Bravas - Placa";
                    equipamento.CodigoEquipamento = pro_PlacaBravasDTO.Codigo;
                    equipamento.Descricao = pro_PlacaBravasDTO.Descricao;
                    equipamento.Objeto = pro_PlacaBravasDTO;
                    equipamento.UltimoRecebimento = pro_PlacaBravasDTO.UltimoRecebimento;
                    equipamentos.Add(equipamento);
                }

            // The view is assigned only once, at the end, so an exception in any query leaves
            // View.ListaEquipamentos as it was.
            View.ListaEquipamentos = equipamentos;
        }

       

        public void RetornaListaFeriados()
        {
            // Passes client code 0 instead of View.CodigoCliente.
            View.ListaFeriados = feriadoDAO.retornaListaPorCliente(0);
        }

        /// <summary>
        /// Returns true or false from the status of the first reply alone. In both branches five
        /// more pings follow, and their replies are not inspected. A PingException gives false;
        /// other exceptions propagate after the ping object is disposed.
        /// </summary>
        public bool PingEquipamento(string host)
        {
            Ping ping = new System.Net.NetworkInformation.Ping(); try
            {
                PingReply pingReply = ping.Send(host);
                if (pingReply.Status != IPStatus.Success) { for (int i = 0; i < 5; i++) { pingReply = ping.Send(host); } return false; }
                for (int i = 0; i < 5; i++) { pingReply = ping.Send(host); }
                return true;
            }
            catch (PingException) { return false; }
            finally
            {
                // The finally block runs on every exit path: both returns and the caught
                // PingException.
                if (ping != null) ping.Dispose();
            }
        }

        public void RetornaListaEquipamentoZona()
        {
            // Loads every route-to-equipment link through retornaTodos with no client filter.
            View.ListaRotasPorEquipamento = rotaEquipamentoDAO.retornaTodos().ToList();
        }

        public void RetornaListaDeZonas()
        {
            View.ListaRotas = rotaDAO.retornaTodos().ToList();
        }

        /// <summary>
        /// Any exception is printed to debug output and turned into null, so callers must handle
        /// null as well as an empty list.
        /// </summary>
        public List<PRO_LinearModuloReceptorDTO> RetornaListaReceptores()
        {
            try
            {
                return receptorDAO.retornaTodos().ToList();
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return null;
            }
            
        }
        

        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            var clienteRest = new RestSharp.RestClient("http://" + ParametroDTO.UsuarioAPI + ":" + ParametroDTO.SenhaAPI + "/api/v2/imagem/object/" + pCodigo);
            var requestRest = new RestSharp.RestRequest();
            requestRest.AddHeader("pTokenAPI", "YOUR_API_TOKEN");

            var responseRest = clienteRest.Execute(requestRest);
            if (responseRest.StatusCode == HttpStatusCode.OK)
            {
                APL_ImagemDTO pImagem = Newtonsoft.Json.JsonConvert.DeserializeObject<APL_ImagemDTO>(responseRest.Content);
                return pImagem;
            }

            else
                return null;
        }

        public List<PRO_LinearModuloGuaritaDTO> RetornaListaModuloPorListaDeCodigo(int[] pCodigos)
        {
            return moduloGuaritaDAO.retornaListaPorListaCodigo(pCodigos);
        }

        /// <summary>
        /// Sends two authenticated GET requests to the reader. The first enables picture upload to
        /// the address formed from UsuarioAPI and SenhaAPI, the same host and port pair used for
        /// the image API. The second sets the reader's clock to this machine's local time.
        /// Responses are only printed to debug output, so the method returns normally whatever
        /// status the reader sends back.
        /// </summary>
        public void ConfiguracaoInicialFacialIntelbras(PRO_LeitorFacialDTO pLeitor)
        {
            try
            {
                var parametroDTO = ParametroDTO;
                string[] arquivo =
                        new[] {
                            "http://" + pLeitor.Host + "/cgi-bin/configManager.cgi?action=setConfig&PictureHttpUpload.Enable=true&PictureHttpUpload.UploadServerList[0].Address="+ parametroDTO.UsuarioAPI + "&PictureHttpUpload.UploadServerList[0].Port="+ parametroDTO.SenhaAPI + "&PictureHttpUpload.UploadServerList[0].Uploadpath=/Intelbras/Facial",
                            "http://" + pLeitor.Host + "/cgi-bin/global.cgi?action=setCurrentTime&time="+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                        };
                // The bound of 2 matches the two URLs in the array above; adding a URL means
                // raising it.
                for (int i = 0; i < 2; i++)
                {
                    var cliente = new RestSharp.RestClient(arquivo[i]);
                    var requestRest = new RestSharp.RestRequest(RestSharp.Method.GET);
                    // Credentials are attached so the HTTP client can answer the reader's
                    // authentication challenge with the reader's stored user and password.
                    requestRest.Credentials = new NetworkCredential(pLeitor.Usuario, pLeitor.Senha);

                    var responseRest = cliente.Execute(requestRest);
                    Debug.Print(responseRest?.Content);
                    if (responseRest != null && responseRest.StatusCode == HttpStatusCode.OK)
                    {
                        
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }


            
        }

        /// <summary>
        /// Runs a fixed sequence against the turnstile's web service. It logs in for a session
        /// token, reads the device list to store the serial, deletes any server entry with the name
        /// used below, creates that entry again pointing at UsuarioAPI:SenhaAPI/api, and then
        /// configures online mode using the new entry's id. Each later step depends on the session
        /// from the first, and the configuration step depends on the id returned by the create
        /// step.
        /// </summary>
        public void ConfiguracaoInicialCatraca(PRO_CatracaDTO pCatraca)
        {
            try
            {
                ADM_ParametroDTO pParametro = ParametroDTO;
                var _server = "http://" + pCatraca.Host + ":" + pCatraca.Porta + "/";
                String Session = "";

                //login
                var responseRest = ControlIDTerminalBiometrico.RetornaWSControlID($"{_server}login.fcgi", RestSharp.Method.POST, new Login() { login = pCatraca.Usuario, password = pCatraca.Senha });

                if (responseRest.StatusCode == HttpStatusCode.OK)
                {
                    var cliente = Newtonsoft.Json.JsonConvert.DeserializeObject<Session>(responseRest.Content);
                    // Session holds "session=<token>" and is appended after "?" in every later
                    // URL. If the login status is not 200 it stays empty, and the later URLs end
                    // with a bare "?".
                    Session = $"session=" + cliente.session;
                }

                //Devices
                responseRest = ControlIDTerminalBiometrico.RetornaWSControlID($"{_server}load_objects.fcgi{@"?"}{Session}", RestSharp.Method.POST, @"{""object"":""devices""}");

                if (responseRest.StatusCode == HttpStatusCode.OK)
                {
                    var device = Newtonsoft.Json.JsonConvert.DeserializeObject<Devices>(responseRest.Content);
                    // The first device's id becomes SerialID and is saved immediately, so it
                    // persists even if a later step fails.
                    pCatraca.SerialID = device.devices[0].id.ToString();
                    catracaDAO.salvarOuAtualizar(pCatraca);
                    Debug.Print(responseRest.Content.ToString());

                    //Destroy Device
                    String values = @"{""object"":""devices"",""where"":{""devices"":{""name"":""API Rennerio""}}}";
                    // Removes existing server entries with the name that the create step below
                    // uses.
                    responseRest = ControlIDTerminalBiometrico.RetornaWSControlID($"{_server}destroy_objects.fcgi{@"?"}{Session}", RestSharp.Method.POST, values);
                    if (responseRest.StatusCode == HttpStatusCode.OK)
                    {
                        Debug.Print("Device Excluido!");
                    }
                }

                //create device
                String values2 = @"{""object"":""devices"",""values"":[{""name"":""API Rennerio"",""ip"":""" + pParametro.UsuarioAPI + ":" + pParametro.SenhaAPI + @"/api"",""public_key"":""""}]} ";
                responseRest = ControlIDTerminalBiometrico.RetornaWSControlID($"{_server}create_objects.fcgi{@"?"}{Session}", RestSharp.Method.POST, values2);

                if (responseRest.StatusCode == HttpStatusCode.OK)
                {
                    var retornoDevice = Newtonsoft.Json.JsonConvert.DeserializeObject<RetornoIDs>(responseRest.Content);
                    // Serialized as {"online_client":{...},"general":{...},"monitor":{...}}.
                    // server_id is the first id returned by create_objects. Flags are sent as the
                    // strings "0" and "1". Notifications go to UsuarioAPI on port SenhaAPI at path
                    // api/notifications.
                    var device = new
                    {
                        online_client = new { server_id = retornoDevice.ids[0].ToString(), extract_template = "0", max_request_attempts = "1" },
                        general = new { online = "1", local_identification = "1" },
                        monitor = new { hostname = pParametro.UsuarioAPI, port = pParametro.SenhaAPI, path = "api/notifications" }
                    };
                    responseRest = ControlIDTerminalBiometrico.RetornaWSControlID($"{_server}set_configuration.fcgi{@"?"}{Session}", RestSharp.Method.POST, Newtonsoft.Json.JsonConvert.SerializeObject(device));

                    if (responseRest.StatusCode == HttpStatusCode.OK)
                    {
                        Console.WriteLine(responseRest.Content);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Inserts a queue row with status "ABERTO" and then polls for it with status "ENVIADO".
        /// The lookup uses newFila.Codigo after the save, so it relies on the save filling in the
        /// row's key. The calling thread blocks for up to about three seconds, and when no send is
        /// seen the row is saved again as "ABORTADO" and false is returned.
        /// </summary>
        public bool SendComandZK(string pCmd, int pCodigoLeitor)
        {
            try
            {
                var newFila = new PRO_FilaExecZKDTO();
                newFila.CodigoCliente = View.CodigoCliente;
                newFila.DataHoraEnvio = DateTime.Now;
                newFila.DataHoraGerou = DateTime.Now;
                newFila.Status = "ABERTO";
                newFila.Cmd = pCmd;
                newFila.CodigoEquipamento = pCodigoLeitor;
                filaExecZKDAO.salvarOuAtualizar(newFila);


                // i takes the values 0, 1 and 2, so the row is checked three times, with a
                // one-second sleep after each miss.
                for (int i = 0; i <= 2; i++) //Checa se comando foi enviado em ate 3 segundos.
                {
                    var fila = filaExecZKDAO.retornaPorCodigoStatus(newFila.Codigo, "ENVIADO");
                    if (fila != null)
                    {
                        if (fila.Cmd.Contains("C:5:DATA UPDATE biophoto "))
                        {
                            //Devido ao fato desse comando receber um header apos "biophoto nome.jpg" é necesario remover essa header Ex: "biophoto 1329.jpg  Content-Type: text/plain"
                            fila.Cmd = "C:5:DATA UPDATE biophoto";
                            // Writes the shortened command back on the row as it was read, so its
                            // status stays as read.
                            filaExecZKDAO.salvarOuAtualizar(fila);
                        }
                        return true;
                    }

                    Thread.Sleep(1000);

                    Debug.Print(i + " segundos");
                }

                // Overwrites the status on the object that was inserted and saves it again.
                newFila.Status = "ABORTADO";
                filaExecZKDAO.salvarOuAtualizar(newFila);
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Works the same way as SendComandZK, but the new row uses status "A" and there is no
        /// command rewriting. i runs from 0 to 8, which gives nine checks, each miss followed by a
        /// one-second sleep, before the row is saved as "ABORTADO".
        /// </summary>
        public bool SendComandAlphaLPR(string pCmd, int pCodigoLPR)
        {
            try
            {
                var newFila = new PRO_FilaExecAlphaLPRDTO();
                newFila.CodigoCliente = View.CodigoCliente;
                newFila.DataHoraEnvio = DateTime.Now;
                newFila.DataHoraGerou = DateTime.Now;
                newFila.Status = "A";
                newFila.Cmd = pCmd;
                newFila.CodigoEquipamento = pCodigoLPR;
                filaExecAlphaLPRDAO.salvarOuAtualizar(newFila);


                for (int i = 0; i <= 8; i++) //Checa se comando foi enviado em ate 8 segundos.
                {
                    var fila = filaExecAlphaLPRDAO.retornaPorCodigoStatus(newFila.Codigo, "ENVIADO");
                    if (fila != null)
                        return true;

                    Thread.Sleep(1000);
                    Debug.Print(i + " segundos");
                }

                newFila.Status = "ABORTADO";
                filaExecAlphaLPRDAO.salvarOuAtualizar(newFila);
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
