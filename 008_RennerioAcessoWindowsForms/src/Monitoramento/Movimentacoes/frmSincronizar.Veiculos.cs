/*
 * Pushes the vehicles selected in the grid to the access-control equipment linked to the selected
 * routes. The click handler reads the grid selections and can narrow the equipment list to the
 * selected rows. For each equipment it keeps only the route-equipment links that match that
 * equipment and the selected routes. It then keeps only the vehicles whose route appears in those
 * links, and uses the TipoEquipamento string to pick a per-device sender. The Linear senders open
 * one device connection per equipment and send each vehicle with its devices from _negocios; the
 * Intelbras sender talks to the camera over HTTP through RestSharp. A failure on one equipment is
 * shown to the user, while a failure on one vehicle goes only to debug output.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        #region Propriedades

        /// <summary>
        /// Assigning this list rebinds the equipment grid through BSEquipamentosDTO and refits its
        /// columns. The click handler reassigns it with the selected rows, so this list is exactly
        /// the set of equipment it iterates.
        /// </summary>
        public List<Equipamento> ListaEquipamentos { get => _equipamentos; set { _equipamentos = value; BSEquipamentosDTO.Clear(); BSEquipamentosDTO.DataSource = value; gvEquipamentos.BestFitColumns(); } }
        /// <summary>
        /// Route-to-equipment links that every filter in the click handler reads. It must be
        /// assigned before syncing, because LINQ Where on a null list throws.
        /// </summary>
        public List<APL_RotaEquipamentoDTO> ListaRotasPorEquipamento { get => _equipamentosPorRota; set => _equipamentosPorRota = value; }

        /// <summary>
        /// Returns null, not an empty list, when no route row is selected. The click handler treats
        /// that null as nothing to sync.
        /// </summary>
        private List<Rennerio.Acesso.Classes.APL_RotaDTO> RotasSelecionadas
        {
            get
            {
                var rows = gvRotas.GetSelectedRows().ToList();

                if (rows != null && rows.Count > 0)
                {
                    var rotas = new List<Rennerio.Acesso.Classes.APL_RotaDTO>();
                    foreach (var row in rows)
                    {
                        // Casts each selected row handle back to the DTO bound through BSRotaDTO,
                        // so the grid must be bound by ListaRotas.
                        rotas.Add((Rennerio.Acesso.Classes.APL_RotaDTO)gvRotas.GetRow(row));
                    }
                    return rotas;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Besides feeding the routes grid, LinearControladoraEthernet reads this full list to look
        /// up each vehicle's route number and sends it whole to the Ethernet controller.
        /// </summary>
        public List<Rennerio.Acesso.Classes.APL_RotaDTO> ListaRotas { get => _rotas; set { _rotas = value; BSRotaDTO.Clear(); BSRotaDTO.DataSource = value; gvRotas.BestFitColumns(); } }

        #endregion

        /// <summary>
        /// The button stays disabled for the whole run. Both catches swallow their exceptions, so
        /// it is always re-enabled and the closing message always appears.
        /// </summary>
        private void vbtnSincronizar_Click(object sender, EventArgs e)
        {
            vbtnSincronizar.Enabled = false;
            try
            {
                List<APL_VeiculoDTO> veiculos = VeiculosSelecionados;
                List<Rennerio.Acesso.Classes.APL_RotaDTO> listaRotas = RotasSelecionadas;
                List<Equipamento> equipamentos = EquipamentosSelecionados;

                // With no equipment row selected, ListaEquipamentos keeps its previous contents,
                // so every equipment already listed is processed.
                if(equipamentos != null)
                {
                    ListaEquipamentos = equipamentos;
                }

                // Both vehicles and routes must be selected; otherwise the handler skips straight
                // to the final message.
                if (veiculos != null && listaRotas != null)
                {
                    // Receptors are loaded once per click and reused for every guarita module in
                    // the loop.
                    List<PRO_LinearModuloReceptorDTO> ListaReceptores = _negocios.RetornaListaReceptores();

                    // The bar's range is the equipment count. It advances before each equipment is
                    // worked, so the third of twelve shows as "03/12" while it is being sent.
                    pbEquipamento.Properties.Maximum = ListaEquipamentos.Count;
                    pbEquipamento.EditValue = 0;
                    pbEquipamento.Refresh();

                    // Index 0 of vcbxTipo gives false and any later index gives true. This value
                    // is passed to each sender as its pExclusao argument.
                    bool LinearObrigaCartao = vcbxTipo.SelectedIndex > 0;

                    foreach (Equipamento item in ListaEquipamentos)
                    {
                        Debug.Print(item.TipoEquipamento, item.Descricao, item.CodigoEquipamento);
                        
                        // A failure on one equipment shows its description with the error, and the
                        // loop moves on to the next equipment.
                        try
                        {
                            pbEquipamento.EditValue = ((int)pbEquipamento.EditValue) + 1;
                            pbEquipamento.Refresh();

                            lblEquipamento.Text = ((int)pbEquipamento.EditValue).ToString("00") + "/" + ListaEquipamentos.Count.ToString("00");
                            lblEquipamento.Refresh();

                            List<APL_RotaEquipamentoDTO> RotasEquipamentoAtual = new List<APL_RotaEquipamentoDTO>();
                            List<PRO_LinearModuloReceptorDTO> ListaReceptoresDoModulo = null;
                            List<PRO_PlacaBravasModuloDTO> ListaModulosBravas = null;

                            switch (item.TipoEquipamento)
                            {
                                // For a guarita module the links name its receptors rather than
                                // the module, so a link matches when its CodigoEquipamento is one
                                // of this module's receptor codes.
                                case "Linear - Modulo Guarita":
                                    ListaReceptoresDoModulo = ListaReceptores.Where(w => w.CodigoModulo == ((PRO_LinearModuloGuaritaDTO)item.Objeto).CodigoModulo).ToList();
                                    RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquipamento && ListaReceptoresDoModulo.Select(s => s.CodigoReceptor).Contains(w.CodigoEquipamento) && listaRotas.Select(s => s.CodigoRota).Contains(w.CodigoRota) ).ToList();
                                    break;

                                // For a Bravas plate the links name the modules on the plate,
                                // which are fetched per plate.
                                case "Bravas - Placa":
                                    ListaModulosBravas = _negocios.RetornaModulosBravaPorPlaca(item.CodigoEquipamento);
                                    RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquipamento && ListaModulosBravas.Select(s => s.CodigoModulo).Contains(w.CodigoEquipamento) && listaRotas.Select(s => s.CodigoRota).Contains(w.CodigoRota) ).ToList();
                                    break;

                                // For every other type, a link must name this equipment's own
                                // code.
                                default:
                                    RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w => w.TipoEquipamento == item.TipoEquipamento && w.CodigoEquipamento == item.CodigoEquipamento && listaRotas.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();
                                    break;
                            }

                            // Keeps vehicles whose route has at least one matching link. For
                            // example, with selected vehicles on routes 1, 2 and 5 and links only
                            // for routes 2 and 5, the vehicles of route 1 are dropped.
                            List<APL_VeiculoDTO> _veiculos = veiculos.Where(w => RotasEquipamentoAtual.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();

                            // An equipment with no remaining vehicles gets no connection at all.
                            if (_veiculos != null && _veiculos.Count > 0)
                            {
                                // Sends to the device according to its type string; types not
                                // listed here are skipped silently. Each cast of Objeto must match
                                // the type string, or the InvalidCastException lands in the
                                // per-equipment catch.
                                switch (item.TipoEquipamento)
                                {
                                    case "Linear - Controladora Ethernet I & II":
                                        LinearControladoraEthernet((PRO_LinearEthernetDTO)item.Objeto, _veiculos, LinearObrigaCartao);
                                        break;

                                    case "Linear - Modulo Guarita":
                                        if (ListaReceptoresDoModulo != null)
                                        {
                                            // The full link list is passed, not
                                            // RotasEquipamentoAtual, and LinearModuloGuarita
                                            // filters it again for each vehicle's route.
                                            LinearModuloGuarita((PRO_LinearModuloGuaritaDTO)item.Objeto, _veiculos, LinearObrigaCartao, ListaReceptoresDoModulo, ListaRotasPorEquipamento);
                                        }
                                        break;

                                    case "Bravas - Placa":
                                        if (ListaModulosBravas != null)
                                        {
                                            BravasPlacaVeiculos((PRO_PlacaBravasDTO)item.Objeto, _veiculos, LinearObrigaCartao, ListaModulosBravas, null);
                                        }
                                        break;

                                    case "Alpha - LPR":
                                        AlphaLPR((PRO_AlphaLPRDTO)item.Objeto, _veiculos, LinearObrigaCartao);
                                        break;

                                    case "CONTROLID - Antena UHF":
                                        ControlIDAntenaUHF((PRO_AntenaUHFDTO)item.Objeto, _veiculos, LinearObrigaCartao);
                                        break;

                                    case "Intelbras - LPR":
                                        IntelbrasLPR((PRO_IntelbrasLPRDTO)item.Objeto, _veiculos, LinearObrigaCartao);
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                        catch (Exception ee)
                        {
                            Debug.Print(ee.Message);
                            DevExpress.XtraEditors.XtraMessageBox.Show(item.Descricao + ": " + ee.Message, "ATENÇÃO");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "ATENÇÃO");
            }

            // This runs after both catches, so the selection is cleared and the completion message
            // is shown even when nothing was sent.
            vbtnSincronizar.Enabled = true;
            gvVeiculos.ClearSelection();

            DevExpress.XtraEditors.XtraMessageBox.Show("Processo de sincronização finalizado!", "Atenção");
        }

        /// <summary>
        /// Same pattern as RotasSelecionadas: null when no vehicle row is selected, otherwise the
        /// bound DTOs in selection order.
        /// </summary>
        private List<APL_VeiculoDTO> VeiculosSelecionados
        {
            get
            {
                var veiculos = gvVeiculos.GetSelectedRows().ToList();

                if (veiculos != null && veiculos.Count > 0)
                {
                    var _veiculos = new List<APL_VeiculoDTO>();
                    foreach (var veiculo in veiculos)
                    {
                        _veiculos.Add((APL_VeiculoDTO)gvVeiculos.GetRow(veiculo));
                    }

                    return _veiculos;
                }
                else
                {
                    return null;
                }
            }
        }

        #region Linear

        /// <summary>
        /// Opens one connection to the Ethernet controller and sends the whole route table once. It
        /// then sends each vehicle with its devices and its route number. If the connection fails,
        /// each vehicle is reported as failed through EnvioUsuario and pbItem advances by one per
        /// vehicle.
        /// </summary>
        private void LinearControladoraEthernet(PRO_LinearEthernetDTO pEthernet, List<APL_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            using (var conexao = new csConexaoLinearEthernet())
            {
                conexao.PlacaEthernet = pEthernet;

                if (conexao.InicializaSemTimer(false))
                {
                    conexao.EnviaRotas(ListaRotas, ListaRotasPorEquipamento);

                    foreach (var veiculo in pVeiculos)
                    {
                        try
                        {
                            // rotaAtual is a field shared across calls, not a local variable. A
                            // vehicle whose route is missing from ListaRotas gets a blank
                            // APL_RotaDTO, so the default value of Numero is sent.
                            rotaAtual = ListaRotas.Where(w => w.CodigoRota == veiculo.CodigoRota).FirstOrDefault();
                            if (rotaAtual == null)
                            {
                                rotaAtual = new APL_RotaDTO();
                            }
                        
                            List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorVeiculo(veiculo.CodigoVeiculo);

                            if (conexao.EnviaUsuarioDispositivo(veiculo, dispositivos, rotaAtual.Numero, pExclusao))
                            {
                            }    
                        }
                        catch (Exception ex)
                        {
                            // A failure on one vehicle only reaches debug output, and the loop
                            // continues with the next vehicle.
                            Debug.Print(ex.Message);
                        }
                    }
                }
                else
                {
                    foreach (var veiculo in pVeiculos)
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue) + 1;
                        pbItem.Refresh();
                        EnvioUsuario.Invoke(new EnvioUsuario
                        {
                            TipoEquipamento = "Linear - Controladora Ethernet I & II",
                            CodigoEquipamento = pEthernet.CodigoPlaca,
                            DescricaoEquipamento = pEthernet.Descricao,
                            CodigoPessoa = veiculo.CodigoVeiculo,
                            NomePessoa = veiculo.Placa,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        /// <summary>
        /// Opens one connection to the guarita module and sends each vehicle with its devices.
        /// Eight flags tell which receptor addresses of the module the vehicle may use. Receptors
        /// are refreshed once after all vehicles are sent. On connection failure each vehicle is
        /// reported as failed through EnvioUsuario.
        /// </summary>
        private void LinearModuloGuarita(PRO_LinearModuloGuaritaDTO pModulo, List<APL_VeiculoDTO> pVeiculos, bool pExclusao = false, List<PRO_LinearModuloReceptorDTO> pListaReceptoresDTO = null, List<APL_RotaEquipamentoDTO> pRotasEquipamentoAtual = null)
        {
            using (var conexao = new csConexaoLinearModulo())
            {
                conexao.PlacaGuarita = pModulo;

                if (conexao.IniciaConexaoPlacaSemTimer())
                {
                    foreach (var veiculo in pVeiculos)
                    {
                        List<APL_DispositivoDTO> dispositivos = _negocios.RetornaDispositivosPorVeiculo(veiculo.CodigoVeiculo);

                        // A null receptor list becomes empty, so all eight flags come out false.
                        if(pListaReceptoresDTO == null)
                        {
                            pListaReceptoresDTO = new List<PRO_LinearModuloReceptorDTO>();
                        }

                        // Keeps this module's receptors that are named by a guarita link for the
                        // vehicle's route. For example, if route 7's links name receptors 10 and
                        // 11, at addresses 1 and 3, then receptor1 and receptor3 are true and the
                        // rest false.
                        List<PRO_LinearModuloReceptorDTO> listaReceptoresDTO = pListaReceptoresDTO.Where(w => pRotasEquipamentoAtual.Where(r => r.CodigoRota == veiculo.CodigoRota && r.TipoEquipamento == "Linear - Modulo Guarita").Select(s => s.CodigoEquipamento).Contains(w.CodigoReceptor)).ToList();
                        
                        // One flag per address from 1 to 8; a receptor at any other address sets
                        // no flag.
                        bool receptor1 = listaReceptoresDTO.Where(w => w.Endereco == 1).ToList().Count > 0;
                        bool receptor2 = listaReceptoresDTO.Where(w => w.Endereco == 2).ToList().Count > 0;
                        bool receptor3 = listaReceptoresDTO.Where(w => w.Endereco == 3).ToList().Count > 0;
                        bool receptor4 = listaReceptoresDTO.Where(w => w.Endereco == 4).ToList().Count > 0;
                        bool receptor5 = listaReceptoresDTO.Where(w => w.Endereco == 5).ToList().Count > 0;
                        bool receptor6 = listaReceptoresDTO.Where(w => w.Endereco == 6).ToList().Count > 0;
                        bool receptor7 = listaReceptoresDTO.Where(w => w.Endereco == 7).ToList().Count > 0;
                        bool receptor8 = listaReceptoresDTO.Where(w => w.Endereco == 8).ToList().Count > 0;

                        if (conexao.EnviaUsuarioDispositivo(veiculo, dispositivos, pExclusao, receptor1, receptor2, receptor3, receptor4, receptor5, receptor6, receptor7, receptor8))
                        {
                        }
                    }

                    // Called once, after the loop, so the receptor update covers every vehicle
                    // sent above.
                    if (conexao.AtualizarReceptores())
                    {
                    }
                }
                else
                {
                    foreach (var veiculo in pVeiculos)
                    {
                        pbItem.EditValue = ((int)pbItem.EditValue) + 1;
                        pbItem.Refresh();
                        EnvioUsuario.Invoke(new EnvioUsuario
                        {
                            TipoEquipamento = "Linear - Modulo Guarita",
                            CodigoEquipamento = pModulo.CodigoModulo,
                            DescricaoEquipamento = pModulo.Descricao,
                            CodigoPessoa = veiculo.CodigoVeiculo,
                            NomePessoa = veiculo.Placa,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        #endregion

        #region Intelbras

        /// <summary>
        /// For each vehicle, looks up its plate in the camera's TrafficRedList over plain HTTP GET
        /// with basic credentials. In exclusion mode it removes the record found; otherwise it
        /// inserts a new record. Errors are written only to debug output.
        /// </summary>
        private void IntelbrasLPR(PRO_IntelbrasLPRDTO pLPR, List<APL_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            try
            {
                string hostBase = "http://" + pLPR.Host + ":" + pLPR.Porta + "/";

                foreach (var veiculo in pVeiculos)
                {
                    try
                    {
                    // Strips hyphens and spaces from the plate, so "ABC-1234" becomes "ABC1234" in
                    // both the query and the insert.
                    string placa = veiculo.Placa.Replace("-", "").Replace(" ", "");
                    // Uses the vehicle's CodigoCliente to fetch a linked vehicle, whose plate and
                    // model label the inserted record.
                    APL_VeiculoDTO vAtrelado = _negocios.RetornaVeiculo(veiculo.CodigoCliente);

                    if (pExclusao)
                    {
                        var client = new RestClient(hostBase + "cgi-bin/recordFinder.cgi");
                        var request = new RestRequest(Method.GET);
                        request.AddParameter("action", "find");
                        request.AddParameter("name", "TrafficRedList");
                        request.AddParameter("condition.PlateNumber", placa);
                        request.Credentials = new NetworkCredential(pLPR.Usuario,pLPR.Senha);

                        IRestResponse response = client.Execute(request);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            var recNo = 0;
                            // Splits the reply on CR, LF and spaces. Any token containing "RecNo"
                            // is split on '=' and its second part parsed, so "x.RecNo=15" yields
                            // 15. If several tokens match, the last one wins, and a part that does
                            // not parse throws into the per-vehicle catch.
                            string[] values = response.Content.Split(new char[] { '\r', '\n', ' ' });
                            foreach(string row in values)
                            {
                                if(row.Contains("RecNo"))
                                {
                                    string[] r = row.Split(new char[] { '=' });
                                    recNo = Convert.ToInt32(r[1]);
                                }
                            }
                            
                            // A record number of zero means no record was found, so no remove
                            // request is sent.
                            if(recNo > 0)
                            {
                                client = new RestClient(hostBase + "cgi-bin/recordUpdater.cgi");
                                request = new RestRequest(Method.GET);
                                request.AddParameter("action", "remove");
                                request.AddParameter("name", "TrafficRedList");
                                request.AddParameter("recno", recNo);
                                request.Credentials = new NetworkCredential(pLPR.Usuario, pLPR.Senha);

                                response = client.Execute(request);
                                if (response.StatusCode == HttpStatusCode.OK)
                                {

                                }
                            }

                        }
                    }
                    else
                    {
                        // The insert path also runs the find request, but its reply does not
                        // affect the insert that follows, so a plate already present is inserted
                        // again.
                        var client = new RestClient(hostBase + "cgi-bin/recordFinder.cgi");
                        var request = new RestRequest(Method.GET);
                        request.AddParameter("action", "find");
                        request.AddParameter("name", "TrafficRedList");
                        request.AddParameter("condition.PlateNumber", placa);
                        request.Credentials = new NetworkCredential(pLPR.Usuario, pLPR.Senha);

                        IRestResponse response = client.Execute(request);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {

                        }

                        client = new RestClient(hostBase + "cgi-bin/recordUpdater.cgi");
                        request = new RestRequest(Method.GET);
                        request.AddParameter("action", "insert");
                        request.AddParameter("name", "TrafficRedList");
                        request.AddParameter("PlateNumber", placa);
                        // MasterOfCar carries the linked vehicle's plate and model, or the fixed
                        // text "NÃO ATRELADO" when no linked vehicle is returned.
                        if (vAtrelado != null)
                        {
                            request.AddParameter("MasterOfCar", vAtrelado.Placa + " - UND: " + vAtrelado.Modelo);
                        }
                        else
                        {
                            request.AddParameter("MasterOfCar", "NÃO ATRELADO");
                        }
                        request.AddParameter("PlateColor", "");
                        request.AddParameter("VehicleColor", "");
                        // The validity window is a fixed range written into the request, not taken
                        // from the vehicle.
                        request.AddParameter("BeginTime", "2000-01-01 00:00:00");
                        request.AddParameter("CancelTime", "2035-01-01 00:00:00");
                        // Grants the record the open-gate authority.
                        request.AddParameter("AuthorityList.OpenGate", "true");
                        request.Credentials = new NetworkCredential(pLPR.Usuario, pLPR.Senha);
                        response = client.Execute(request);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {

                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.Print(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-vehicle loop also reach only debug output, and nothing
                // is reported to the user.
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        #endregion
    }
}
