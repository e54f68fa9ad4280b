/*
 * Pushes people and vehicles to access devices: a guard module through csConexaoLinearModulo, a
 * board through an HTTPS JSON API called with RestSharp, and a biometric terminal through
 * csConexaoAnvizTerminal. Each sender walks its list one item at a time and advances the shared
 * pbItem progress bar. LinearModuloGuarita and AnvizTermBiometrico also report each outcome
 * through EnvioUsuario. For the board, BravasEnviarRotas first creates or edits one group per
 * route in ListaRotas, using BravasRetornaListaGrupos to learn which groups already exist; only
 * then are users added or deleted, and each user points at its route's group. A pExclusao flag on
 * every sender switches it from adding to removing.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static Rennerio.Acesso.Framework.SDK.BravasPlaca;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        #region Métodos privados
        /// <summary>
        /// For each person, works out which of the module's reader addresses 1 to 8 the person's
        /// route reaches, sends the person with their devices over one connection, and reports the
        /// result through EnvioUsuario. pRotasEquipamentoAtual is queried without a null check for
        /// every person once the connection opens, so it must be supplied in that case. The
        /// progress bar is advanced here but its maximum is not set, so whatever the caller set
        /// applies.
        /// </summary>
        private void LinearModuloGuarita(PRO_LinearModuloGuaritaDTO pModulo, List<APL_PessoaDTO> pPessoas, Boolean pExclusao = false, List<PRO_LinearModuloReceptorDTO> pListaReceptoresDTO = null, List<APL_RotaEquipamentoDTO> pRotasEquipamentoAtual = null)
        {
            // The using block disposes the module connection even when a send throws.
            using (csConexaoLinearModulo vConexao = new csConexaoLinearModulo())
            {
                vConexao.PlacaGuarita = pModulo;

                // When the connection cannot be opened, the else branch still walks every person,
                // so the progress count and the per-person reports stay complete, each marked as
                // failed.
                if (vConexao.IniciaConexaoPlacaSemTimer())
                {
                    foreach (var vItemPessoa in pPessoas)
                    {
                        // Devices are looked up per person through _negocios and handed to the
                        // module together with the person.
                        var vListaDispositivos = _negocios.RetornaDispositivosPorPessoa(vItemPessoa.CodigoPessoa);

                        // A null receptor list becomes empty, so every reader flag below comes out
                        // false.
                        if (pListaReceptoresDTO == null) { pListaReceptoresDTO = new List<PRO_LinearModuloReceptorDTO>(); }
                        // Keeps the receptors whose CodigoReceptor is among the equipment codes
                        // that pRotasEquipamentoAtual links to this person's route. Example: route
                        // 7 is linked to equipment 3 and 9, receptor 3 sits at Endereco 1 and
                        // receptor 9 at Endereco 4; entrada and reader 4 come out true and all
                        // other flags false.
                        var vRelacaoEquipamentos = pListaReceptoresDTO.Where(w => pRotasEquipamentoAtual.Where(r => r.CodigoRota == vItemPessoa.CodigoRota).Select(s => s.CodigoEquipamento).ToList().Contains(w.CodigoReceptor)).ToList();
                        // Each flag is true when at least one kept receptor sits at that address;
                        // addresses 1 and 2 are the ones named entry and exit.
                        var vAcessaLeitorEntrada = vRelacaoEquipamentos.Where(w => w.Endereco == 1).ToList().Count > 0 ? true : false;
                        var vAcessaLeitorSaida = vRelacaoEquipamentos.Where(w => w.Endereco == 2).ToList().Count > 0 ? true : false;
                        var vAcessaLeitor3 = vRelacaoEquipamentos.Where(w => w.Endereco == 3).ToList().Count > 0 ? true : false;
                        var vAcessaLeitor4 = vRelacaoEquipamentos.Where(w => w.Endereco == 4).ToList().Count > 0 ? true : false;
                        var vAcessaLeitor5 = vRelacaoEquipamentos.Where(w => w.Endereco == 5).ToList().Count > 0 ? true : false;
                        var vAcessaLeitor6 = vRelacaoEquipamentos.Where(w => w.Endereco == 6).ToList().Count > 0 ? true : false;
                        var vAcessaLeitor7 = vRelacaoEquipamentos.Where(w => w.Endereco == 7).ToList().Count > 0 ? true : false;
                        var vAcessaLeitor8 = vRelacaoEquipamentos.Where(w => w.Endereco == 8).ToList().Count > 0 ? true : false;

                        // The flags are passed by position in address order 1 to 8, after
                        // pExclusao, so reordering them changes which reader grants access.
                        var vEnviadoComSucesso = vConexao.EnviaUsuarioDispositivo(vItemPessoa, vListaDispositivos, pExclusao, vAcessaLeitorEntrada, vAcessaLeitorSaida, vAcessaLeitor3, vAcessaLeitor4, vAcessaLeitor5, vAcessaLeitor6, vAcessaLeitor7, vAcessaLeitor8);

                        // The cast requires EditValue to hold a boxed int. Refresh repaints the
                        // bar at once instead of waiting for the next paint cycle.
                        pbItem.EditValue = (int)(pbItem.EditValue) + 1;

                        this.pbItem.Refresh();

                        this.EnvioUsuario.Invoke(new EnvioUsuario
                            {
                                TipoEquipamento = "Linear - Modulo Guarita",
                                CodigoEquipamento = pModulo.CodigoModulo,
                                DescricaoEquipamento = pModulo.Descricao,
                                CodigoPessoa = vItemPessoa.CodigoPessoa,
                                NomePessoa = vItemPessoa.Nome,
                                Sucesso = vEnviadoComSucesso
                            }, null
                        );
                    }

                    // Called once after every person has been sent, and only on an opened
                    // connection; its result changes nothing here.
                    if (vConexao.AtualizarReceptores())
                    {
                    }
                }
                else
                {
                    foreach (var vItemPessoa in pPessoas)
                    {
                        pbItem.EditValue = (int)(pbItem.EditValue) + 1;

                        this.pbItem.Refresh();
                        
                        // Sucesso is fixed to false because nothing was sent to the module.
                        this.EnvioUsuario.Invoke(new EnvioUsuario
                            {
                                TipoEquipamento = "Linear - Modulo Guarita",
                                CodigoEquipamento = pModulo.CodigoModulo,
                                DescricaoEquipamento = pModulo.Descricao,
                                CodigoPessoa = vItemPessoa.CodigoPessoa,
                                NomePessoa = vItemPessoa.Nome,
                                Sucesso = false
                            }, null
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Sends people to a board through its HTTPS API. Routes are written as groups first. The
        /// progress bar is then reset to the number of people, and each person is either added
        /// (with an optional picture, followed by a biometric status poll) or deleted. Results are
        /// not reported through EnvioUsuario; only failed deletions are recorded, in log.
        /// </summary>
        private void BravasPlaca(PRO_PlacaBravasDTO pPlaca, List<APL_PessoaDTO> pPessoas, Boolean pExclusao = false, List<PRO_PlacaBravasModuloDTO> pListaModulosDTO = null, List<APL_RotaEquipamentoDTO> pRotasEquipamentoAtual = null)
        {
            string vHost = "https://" + pPlaca.Host + ":" + pPlaca.PortaAPI + "/";
            // The Usuario field is used as the bearer token that JwtAuthenticator sends on every
            // request.
            string vToken = pPlaca.Usuario;

            // Groups go out before any user, because each user below names its route code in
            // groups, the value BravasEnviarRotas passes as each group's last argument. The
            // boolean result is not checked, so users are still sent when the group list cannot be
            // read.
            BravasEnviarRotas(vHost, vToken, pListaModulosDTO, this.ListaRotas);

            pbItem.Properties.Maximum = pPessoas.Count;
            pbItem.EditValue = 0;
            this.pbItem.Refresh();

            foreach (var vItemPessoa in pPessoas)
            {
                pbItem.EditValue = (int)(pbItem.EditValue) + 1;

                this.pbItem.Refresh();

                // A fresh client and request are built for each person, so no body carries over
                // from the previous iteration.
                var client = new RestSharp.RestClient(vHost + "portaria/v1/bravas/config/user");

                client.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => true;

                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                
                if (pExclusao == false)
                {
                    // uuid is the person code as text, groups holds only the route code, and
                    // readers "ALL" places the user on every reader of the board.
                    var vPessoa = new usuario()
                    {
                        action = "addUser",
                        name = vItemPessoa.Nome,
                        uuid = vItemPessoa.CodigoPessoa.ToString(),
                        enable = true,
                        groups = new String[] { vItemPessoa.CodigoRota.ToString() },
                        readers = new string[] { "ALL" }
                    };

                    // A picture is attached only when the image code is positive and the lookup
                    // returns an image; otherwise the user is sent without one.
                    if (vItemPessoa.CodigoImagem > 0)
                    {
                        var vImg = _negocios.RetornarImagemPorCodigo(vItemPessoa.CodigoImagem);

                        if (vImg != null)
                        {
                            picture vImagem = new picture()
                            {
                                type = "binary",
                                data = vImg.Img
                            };

                            vPessoa.picture = vImagem;
                        }
                    }
                    var vConfigUsuario = new configUsuario()
                    {
                        config = vPessoa
                    };

                    // Wrapping the user in configUsuario puts it under a config property in the
                    // JSON body.
                    request.AddJsonBody(vConfigUsuario);
                    client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(vToken);
                    var response = client.Execute(request);
                    // The status poll runs only when the add call returns 200; any other status is
                    // dropped without a log entry.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        client = new RestSharp.RestClient(vHost + "portaria/v1/bravas/biometric");

                        client.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => true;

                        request = new RestSharp.RestRequest(RestSharp.Method.POST);

                        var vbody = new GetStatus(new BodyConfig("status"));
                        request.AddJsonBody(vbody);

                        client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(vToken);

                        // The loop below repeats the status request back to back until a reply
                        // reports finished or more than 5 seconds have passed. For example, if the
                        // reply at 1.2 s reads finished the wait ends there; if replies still show
                        // another state after 5 s, the loop ends and the next person is processed.
                        TimeSpan vTimeOut = TimeSpan.FromSeconds(5);

                        var stopwatch = new Stopwatch();
                        stopwatch.Start();
                        while (true)
                        {
                            response = client.Execute(request);
                            // Replies other than 200 are not parsed and only count toward the
                            // timeout.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                Status vRetorno = JsonConvert.DeserializeObject<Status>(response.Content);

                                // Contains is used, so any status text that includes "finished"
                                // ends the wait.
                                if (vRetorno.biometric.info.status.Contains("finished"))
                                {
                                    break;
                                }
                            }

                            if (stopwatch.Elapsed > vTimeOut)
                            {
                                break;
                            }
                        }
                    }
                }
                else //Se for exclusão
                {
                    // The deletion target uses the same uuid as the add: the person code as text.
                    var vPessoa = new target()
                    {
                        uuid = vItemPessoa.CodigoPessoa.ToString(),
                        name = vItemPessoa.Nome,
                    };

                    // The body carries the deleteUser action, the target and readers "ALL", so the
                    // user is removed from every reader.
                    var vConfigUsuario = new BodyConfig(
                            new configDeleteUser(
                                "deleteUser",
                                vPessoa,
                                new String[] { "ALL" }
                            )

                        );
                    request.AddJsonBody(vConfigUsuario);

                    client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(vToken);

                    var response = client.Execute(request);

                    // Serialized again only for debug output; the request body itself was set by
                    // AddJsonBody above.
                    string vjson = JsonConvert.SerializeObject(vConfigUsuario);

                    Debug.Print(vjson);

                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                    else
                    {
                        // Failures are recorded as description and name, e.g. "Placa A: Nome".
                        log.Add(pPlaca.Descricao + ": " + vItemPessoa.Nome);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as BravasPlaca, applied to vehicles: groups first, the bar reset to the
        /// vehicle count, then each vehicle is added as a user or deleted. No picture is attached,
        /// and failed deletions are not logged.
        /// </summary>
        private void BravasPlacaVeiculos(PRO_PlacaBravasDTO pPlaca, List<APL_VeiculoDTO> pVeiculos, Boolean pExclusao = false, List<PRO_PlacaBravasModuloDTO> pListaModulosDTO = null, List<APL_RotaEquipamentoDTO> pRotasEquipamentoAtual = null)
        {
            #region vars
            string vHost = "https://" + pPlaca.Host + ":" + pPlaca.PortaAPI + "/";
            string vToken = pPlaca.Usuario;
            #endregion

            BravasEnviarRotas(vHost, vToken, pListaModulosDTO, this.ListaRotas);

            pbItem.Properties.Maximum = pVeiculos.Count;
            pbItem.EditValue = 0;
            this.pbItem.Refresh();

            // Despite its name, vItemPessoa holds a vehicle here.
            foreach (var vItemPessoa in pVeiculos)
            {
                pbItem.EditValue = (int)(pbItem.EditValue) + 1;

                this.pbItem.Refresh();

                var client = new RestSharp.RestClient(vHost + "portaria/v1/bravas/config/user");

                client.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => true;

                var request = new RestSharp.RestRequest(RestSharp.Method.POST);

                if (pExclusao == false)
                {
                    // The "VE" prefix keeps vehicle uuids apart from the purely numeric person
                    // uuids: CodigoVeiculo 42 becomes "VE42". The name is concatenated without
                    // separators, so model Gol, colour Prata, plate ABC1234 and unit 101 give
                    // "GolPrataABC1234 UND: 101".
                    var vPessoa = new usuario()
                    {
                        action = "addUser",
                        name = vItemPessoa.Modelo + vItemPessoa.Cor + vItemPessoa.Placa + " UND: " + vItemPessoa.Unidade,
                        uuid = "VE" + vItemPessoa.CodigoVeiculo.ToString(),
                        enable = true,
                        groups = new String[] { vItemPessoa.CodigoRota.ToString() },
                        readers = new string[] { "ALL" }
                    };
                    var vConfigUsuario = new configUsuario()
                    {
                        config = vPessoa
                    };

                    request.AddJsonBody(vConfigUsuario);
                    client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(vToken);
                    var response = client.Execute(request);
                    // As for people, the status poll runs only after a 200 reply and stops on
                    // finished or after 5 seconds.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        client = new RestSharp.RestClient(vHost + "portaria/v1/bravas/biometric");

                        client.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => true;

                        request = new RestSharp.RestRequest(RestSharp.Method.POST);

                        var vbody = new GetStatus(new BodyConfig("status"));
                        request.AddJsonBody(vbody);

                        client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(vToken);

                        TimeSpan vTimeOut = TimeSpan.FromSeconds(5);

                        var stopwatch = new Stopwatch();
                        stopwatch.Start();
                        while (true)
                        {
                            response = client.Execute(request);
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                Status vRetorno = JsonConvert.DeserializeObject<Status>(response.Content);

                                if (vRetorno.biometric.info.status.Contains("finished"))
                                {
                                    break;
                                }
                            }

                            if (stopwatch.Elapsed > vTimeOut)
                            {
                                break;
                            }
                        }
                    }
                }
                else //Se for exclusão
                {
                    // Deletion uses the same "VE" uuid, with the name in the parenthesised form,
                    // e.g. "GolPrataABC1234(UND: 101)".
                    var vPessoa = new target()
                    {
                        uuid = "VE" + vItemPessoa.CodigoVeiculo.ToString(),
                        name = vItemPessoa.Modelo + vItemPessoa.Cor + vItemPessoa.Placa + "(UND: " + vItemPessoa.Unidade + ")",
                    };

                    var vConfigUsuario = new BodyConfig(
                            new configDeleteUser(
                                "deleteUser",
                                vPessoa,
                                new String[] { "ALL" }
                            )

                        );
                    request.AddJsonBody(vConfigUsuario);

                    client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(vToken);

                    var response = client.Execute(request);

                    string vjson = JsonConvert.SerializeObject(vConfigUsuario);

                    Debug.Print(vjson);

                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates or updates one group per route in pRotas. Existing group names are read first;
        /// if that read fails the method returns false before writing anything. Each group is named
        /// "ROTA " + Numero + "(" + CodigoRota + ")", so Numero 5 and CodigoRota 12 give "ROTA
        /// 5(12)". A route whose name is found among the existing groups is sent as editGroup,
        /// otherwise as addGroup. Responses are not inspected.
        /// </summary>
        public bool BravasEnviarRotas(string pHost, string pToken, List<PRO_PlacaBravasModuloDTO> pModulos, List<APL_RotaDTO> pRotas)
        {
            var vGrupos = this.BravasRetornaListaGrupos(pHost, pToken);

            if (vGrupos == null) return false;

            foreach (var item in pRotas)
            {
                // The route's equipment comes from ListaRotasPorEquipamento. Their Descricao
                // values become the group's equipment list, so a route with no equipment sends an
                // empty array.
                var vListaEquipamentos = ListaRotasPorEquipamento.Where(w => w.CodigoRota == item.CodigoRota)?.ToList();

                // Substring match against the listed names; the first hit decides that the route
                // already exists.
                var vGrupo = vGrupos.Where(w => w.Contains("ROTA " + item.Numero + "(" + item.CodigoRota + ")")).FirstOrDefault();

                var client = new RestSharp.RestClient(pHost + "portaria/v1/bravas/config/group/");

                client.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => true;

                var request = new RestSharp.RestRequest(RestSharp.Method.POST);


                string[] equipments = new string[vListaEquipamentos.Count];
                for (int i = 0; i < vListaEquipamentos.Count; i++)
                {
                    equipments[i] = vListaEquipamentos[i].Descricao;
                }

                // Enabled weekday flags become English day names in Monday-to-Sunday order; for
                // example, Segunda, Quarta and Sexta set give Monday, Wednesday, Friday.
                var vListaDias = new List<string>();

                if (item.Segunda == true) vListaDias.Add("Monday");
                if (item.Terca == true) vListaDias.Add("Tuesday");
                if (item.Quarta == true) vListaDias.Add("Wednesday");
                if (item.Quinta == true) vListaDias.Add("Thursday");
                if (item.Sexta == true) vListaDias.Add("Friday");
                if (item.Sabado == true) vListaDias.Add("Saturday");
                if (item.Domingo == true) vListaDias.Add("Sunday");

                var vSemanaValida = vListaDias.ToArray();

                if (vGrupo != null)
                {
                    // The validity window runs from two years before today to twenty years after,
                    // as dd/MM/yyyy from the local clock. The daily window takes only the HH:mm:ss
                    // part of DataHoraInicialSemana and DataHoraFinalSemana. The route code goes
                    // last.
                    var vEnviaGrupo = new GetEditGrupo(new configEditGrupo(
                        "editGroup",
                        new details("ROTA " + item.Numero + "(" + item.CodigoRota + ")"),
                        "ROTA " + item.Numero + "(" + item.CodigoRota + ")",
                        DateTime.Now.AddYears(-2).ToString("dd/MM/yyyy"),
                        DateTime.Now.AddYears(20).ToString("dd/MM/yyyy"),
                        item.DataHoraInicialSemana.ToString("HH:mm:ss"),
                        item.DataHoraFinalSemana.ToString("HH:mm:ss"),
                        vSemanaValida,
                        "false",
                        equipments,
                        item.CodigoRota.ToString()
                    ));
                    request.AddJsonBody(vEnviaGrupo);
                    client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(pToken);
                    var response = client.Execute(request);

                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                }
                else
                {
                    // addGroup carries the same fields as editGroup except the details object.
                    var vEnviaGrupo = new GetNovoGrupo(new configNovoGrupo(
                        "addGroup",
                        "ROTA " + item.Numero + "(" + item.CodigoRota + ")",
                        DateTime.Now.AddYears(-2).ToString("dd/MM/yyyy"),
                        DateTime.Now.AddYears(20).ToString("dd/MM/yyyy"),
                        item.DataHoraInicialSemana.ToString("HH:mm:ss"),
                        item.DataHoraFinalSemana.ToString("HH:mm:ss"),
                        vSemanaValida,
                        "false",
                        equipments,
                        item.CodigoRota.ToString()));

                    request = new RestSharp.RestRequest(RestSharp.Method.POST);
                    request.AddJsonBody(vEnviaGrupo);
                    client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(pToken);

                    var response = client.Execute(request);

                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Reads group names in pages of 10, starting at pInicio, and recurses while a page comes
        /// back full. Example: with 23 groups, start 0 gives 10, start 10 gives 10 and start 20
        /// gives 3, which concatenate to 23. With exactly 20 groups, one extra call at start 20
        /// returns a short page. Returns null when the first call is not 200, or when the first
        /// reply lists no groups. A later page that fails adds nothing, and the earlier pages are
        /// still returned.
        /// </summary>
        public string[] BravasRetornaListaGrupos(string pHost, string pToken, int pInicio = 0)
        {
            var client = new RestSharp.RestClient(pHost + "portaria/v1/bravas/config/group");

            client.RemoteCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => true;

            var request = new RestSharp.RestRequest(RestSharp.Method.POST);

            // start and size select the page requested; size also sets the full-page length tested
            // below.
            var vbody = new configBravas()
            {
                config = new config()
                {
                    action = "getGroupList",
                    mode = 2,
                    start = pInicio,
                    size = 10
                }
            };
            request.AddJsonBody(vbody);
            client.Authenticator = new RestSharp.Authenticators.JwtAuthenticator(pToken);
            var response = client.Execute(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                configBravas vRetorno = JsonConvert.DeserializeObject<configBravas>(response.Content);
                //a placa lista os grupos em páginas de "size": uma página cheia pede a seguinte
                if (vRetorno.config.groups?.Length == vbody.config.size) return vRetorno.config.groups.Concat(BravasRetornaListaGrupos(pHost, pToken, pInicio + vbody.config.size) ?? new string[0]).ToArray();
                return vRetorno.config.groups;
            }
            else
                return null;
        }
        /// <summary>
        /// Adds or deletes people on a biometric terminal through one csConexaoAnvizTerminal
        /// connection, after resetting the progress bar to the number of people. Add results are
        /// reported through EnvioUsuario with Sucesso taken from EnviarUsuario. Deletions are not
        /// reported, and the result of DeletarUsuario is not used. If the connection cannot be
        /// opened, every person is reported as failed.
        /// </summary>
        private void AnvizTermBiometrico(PRO_TerminalBiometricoDTO pTerminal, List<APL_PessoaDTO> pPessoas, Boolean pExclusao = false)
        {
            try
            {
                pbItem.Properties.Maximum = pPessoas.Count;
                pbItem.EditValue = 0;
                this.pbItem.Refresh();

                using (csConexaoAnvizTerminal vConexao = new csConexaoAnvizTerminal(1))
                {
                    vConexao.Terminal = pTerminal;

                    if (vConexao.IniciaConexaoSemTimer())
                    {
                        foreach (var vItemPessoa in pPessoas)
                        {
                            pbItem.EditValue = (int)(pbItem.EditValue) + 1;

                            this.pbItem.Refresh();

                            if (!pExclusao)
                            {
                                // Only templates fetched under the "ANVIZ" type are sent along
                                // with the person.
                                var vItensBiometricos = _negocios.RetornaTemplatesPorPessoa(vItemPessoa.CodigoPessoa, "ANVIZ");
                                if (vConexao.EnviarUsuario(vItemPessoa, vItensBiometricos))
                                {
                                    this.EnvioUsuario.Invoke(new EnvioUsuario
                                        {
                                            TipoEquipamento = pTerminal.Marca,
                                            CodigoEquipamento = pTerminal.CodigoTerminal,
                                            DescricaoEquipamento = pTerminal.Descricao,
                                            CodigoPessoa = vItemPessoa.CodigoPessoa,
                                            NomePessoa = vItemPessoa.Nome,
                                            Sucesso = true
                                        }, null
                                    );
                                }
                                else
                                {
                                    this.EnvioUsuario.Invoke(new EnvioUsuario
                                        {
                                            TipoEquipamento = pTerminal.Marca,
                                            CodigoEquipamento = pTerminal.CodigoTerminal,
                                            DescricaoEquipamento = pTerminal.Descricao,
                                            CodigoPessoa = vItemPessoa.CodigoPessoa,
                                            NomePessoa = vItemPessoa.Nome,
                                            Sucesso = false
                                        }, null
                                    );
                                }
                            }
                            else//Se for exclusão
                            {
                                vConexao.DeletarUsuario(vItemPessoa);
                            }
                        }
                    }
                    else
                    {
                        // Mirrors the failed-connection path of LinearModuloGuarita: every person
                        // still advances the bar and gets a failed report.
                        foreach (var vItemPessoa in pPessoas)
                        {
                            pbItem.EditValue = (int)(pbItem.EditValue) + 1;

                            this.pbItem.Refresh();


                            this.EnvioUsuario.Invoke(new EnvioUsuario
                                {
                                    TipoEquipamento = pTerminal.Marca,
                                    CodigoEquipamento = pTerminal.CodigoTerminal,
                                    DescricaoEquipamento = pTerminal.Descricao,
                                    CodigoPessoa = vItemPessoa.CodigoPessoa,
                                    NomePessoa = vItemPessoa.Nome,
                                    Sucesso = false
                                }, null
                            );
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // throw; keeps the original stack trace, so the caller still receives the
                // exception after its message is written to debug output.
                throw;
            }
        }
        #endregion
    }
}
