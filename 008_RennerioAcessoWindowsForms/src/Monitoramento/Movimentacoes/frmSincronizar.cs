/*
 * Windows Forms screen that sends the registrations of selected people to access-control
 * equipment, either adding them or removing them. On load, the form asks a SincronizarNegocios
 * object, which is built with this form as its view, to load people, vehicles, zones, equipment
 * and holidays; the list setters bind what they receive to the grids. On a sync click, each
 * equipment item is matched to the route links of the selected routes, the people on those routes
 * are picked out, and the work is handed to a device-specific method chosen by the TipoEquipamento
 * text. Failures are collected in the shared log list, shown in a dialog at the end of the click,
 * and then cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using Rennerio.Acesso.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Rennerio.Acesso.WindowsForms.Processador.Conexoes;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmSincronizar : Form, ISincronizarView
    {
        /// <summary>
        /// Receives the client code for the screen. InitializeComponent runs first because the
        /// binding sources and grids that the list setters use are created there, and the business
        /// object below is given this form as its view.
        /// </summary>
        public frmSincronizar(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new SincronizarNegocios(this);
            CodigoCliente = pCodigoCliente;
            // The form listens to its own event, which LinearControladoraEthernet raises for each
            // person it could not reach. This subscription also means the event is never null when
            // it is raised.
            this.EnvioUsuario += new EventHandler(FrmSincronizar_EnvioUsuario);
        }

        #region Variaveis
        /// <summary>
        /// Backing field for CodigoCliente, which is set once by the constructor.
        /// </summary>
        private int _codigo;
        public int CodigoCliente
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        /// <summary>
        /// Business layer for this screen. It loads the lists, logs each sync and provides
        /// receptors, Bravas modules and each person's devices.
        /// </summary>
        private SincronizarNegocios _negocios;

        private List<APL_FeriadoDTO> _feriados;
        private List<Equipamento> _equipamentos;
        private List<APL_RotaEquipamentoDTO> _equipamentosPorRota;
        private List<APL_RotaDTO> _rotas;
        /// <summary>
        /// Sentinel date compared against Equipamento.UltimoRecebimento in the row painter to mark
        /// equipment with no recorded receipt.
        /// </summary>
        DateTime dataNula = Convert.ToDateTime("2000-01-01");

        /// <summary>
        /// Error lines shared by the click handler and the device methods. An entry is added per
        /// failing equipment or per person a device rejected, and the list is emptied only at the
        /// end of a sync click.
        /// </summary>
        List<string> log = new List<string>();
        /// <summary>
        /// Route of the person currently being sent, reassigned for every person in
        /// LinearControladoraEthernet.
        /// </summary>
        APL_RotaDTO rotaAtual = null;

        /// <summary>
        /// Raised with an EnvioUsuario instance as the sender and null arguments, not with the form
        /// as the sender.
        /// </summary>
        public event EventHandler EnvioUsuario;

        #endregion

        #region Controles

        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private System.Windows.Forms.TableLayoutPanel ptlpPrincipal;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colCNH;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraEditors.SimpleButton pbtnSincronizar;
        private DevExpress.XtraEditors.ComboBoxEdit pcbxTipo;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtpPedestre;
        private DevExpress.XtraTab.XtraTabPage xtpVeiculos;
        private System.Windows.Forms.TableLayoutPanel vtlpVeiculos;
        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota1;
        private DevExpress.XtraEditors.ComboBoxEdit vcbxTipo;
        private DevExpress.XtraEditors.SimpleButton vbtnSincronizar;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.ProgressBarControl pbItem;
        private DevExpress.XtraEditors.ProgressBarControl pbEquipamento;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco1;
        private DevExpress.XtraTab.XtraTabPage xtpRotas;
        private System.Windows.Forms.BindingSource BSRotaDTO;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcRotas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRotas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodRota;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinalFim;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinalSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicialFim;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicialSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDomingo;
        private DevExpress.XtraGrid.Columns.GridColumn colFeriado;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarta;
        private DevExpress.XtraGrid.Columns.GridColumn colQuinta;
        private DevExpress.XtraGrid.Columns.GridColumn colSabado;
        private DevExpress.XtraGrid.Columns.GridColumn colSegunda;
        private DevExpress.XtraGrid.Columns.GridColumn colSexta;
        private DevExpress.XtraGrid.Columns.GridColumn colTerca;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource BSEquipamentosDTO;
        private DevExpress.XtraGrid.GridControl gcEquipamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colObejeto;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend3;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend2;
        private DevExpress.XtraEditors.LabelControl lblgvEquipLegend1;
        private System.Windows.Forms.ContextMenuStrip cmsBloqueio;
        private System.Windows.Forms.ToolStripMenuItem tsmBloquearCadastros;
        private System.Windows.Forms.ToolStripMenuItem tsmDesbloquearCadastros;
        private System.Windows.Forms.BindingSource BSFeriadoDTO;

        #endregion


        #region Metodos

        /// <summary>
        /// Handles this form's EnvioUsuario event. The cast throws for any sender that is not an
        /// EnvioUsuario; that exception is only written to the debug output and goes no further.
        /// </summary>
        private void FrmSincronizar_EnvioUsuario(object sender, EventArgs e)
        {
            try
            {
                EnvioUsuario envioUsuario = (EnvioUsuario)sender;

                if (envioUsuario != null)
                {
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }


        /// <summary>
        /// The getter creates an empty list on first read, so callers never get null. The setter
        /// keeps the list and binds it to BSFeriadoDTO.
        /// </summary>
        public List<APL_FeriadoDTO> ListaFeriados
        {
            get
            {
                if (_feriados == null) _feriados = new List<APL_FeriadoDTO>();
                return _feriados;
            }
            set
            {
                _feriados = value;
                // BindingSource.Clear empties whichever list is bound at that moment, before the
                // new list becomes the data source.
                this.BSFeriadoDTO.Clear();
                this.BSFeriadoDTO.DataSource = value;
            }
        }

        /// <summary>
        /// Write-only binding of the people grid. Columns are best-fitted after the new data is
        /// attached, so their widths follow the loaded content.
        /// </summary>
        public List<APL_PessoaDTO> ListaPessoas
        {
            set
            {
                this.BSPessoaDTO.Clear();
                this.BSPessoaDTO.DataSource = value;
                this.gvPessoas.BestFitColumns();
            }
        }



        /// <summary>
        /// Write-only binding of the vehicle grid. It clears, rebinds and best-fits in the same
        /// order as ListaPessoas.
        /// </summary>
        public List<APL_VeiculoDTO> ListaVeiculos
        {
            set
            {
                this.BSVeiculoDTO.Clear();
                this.BSVeiculoDTO.DataSource = value;
                this.gvVeiculos.BestFitColumns();
            }
        }



        #endregion

        #region Eventos

        /// <summary>
        /// Relabels the address columns to fit the layout in the parameters, then loads every list.
        /// Rua is checked before Quadra, so Rua wins if both flags are set; if neither is set, the
        /// designer captions stay.
        /// </summary>
        private void frmSincronizarDados_Load(object sender, EventArgs e)
        {
            if (_negocios.ParametroDTO.ModeloHorizontalRua)
            {
                colBloco.Caption = "Rua";
                colBloco1.Caption = "Rua";
                colUnidade.Caption = "Lote";
            }
            else if (_negocios.ParametroDTO.ModeloHorizontalQuadra)
            {
                colBloco.Caption = "Quadra";
                colBloco1.Caption = "Quadra";
                colUnidade.Caption = "Lote";
            }

            // The business object loads people, vehicles, equipment-zone links, zones, equipment
            // and holidays, in that order.
            _negocios.RetornaListaPessoas();
            _negocios.RetornaListaVeiculos();
            _negocios.RetornaListaEquipamentoZona();
            _negocios.RetornaListaDeZonas();
            _negocios.RetornaListaEquipamentos();
            _negocios.RetornaListaFeriados();


            //ajusta as colunas da tela

            gvRotas.BestFitColumns();

            // Every route row starts selected, so a sync run without touching the route grid
            // covers all routes.
            gvRotas.SelectAll();

        }


        /// <summary>
        /// Colours each equipment row by its last receipt. The sentinel date gives light sky blue,
        /// a receipt less than 24 hours ago gives light green, and anything older gives light
        /// salmon. For example, at 10:00, a receipt at 11:00 the day before is after the 10:00
        /// cutoff and shows green, while one at 09:00 the day before shows salmon.
        /// </summary>
        private void gvEquipamentos_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows, so they get no styling.
                if (e.RowHandle < 0) return;
                Equipamento selecionado = (Equipamento)gvEquipamentos.GetRow(e.RowHandle);
                if (selecionado != null)
                {
                    DateTime dataEquipamento = selecionado.UltimoRecebimento;
                    if (dataEquipamento == dataNula)
                    {
                        e.Appearance.BackColor = Color.LightSkyBlue;
                    }
                    else if (dataEquipamento > DateTime.Now.AddHours(-24))
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightSalmon;
                    }
                }
                // The text is set to black for every data row, even when GetRow returns null and
                // no back colour is chosen.
                e.Appearance.ForeColor = Color.Black;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }

        }

        /// <summary>
        /// Runs the whole sync on the UI thread. The button stays disabled until the run ends, and
        /// the explicit Refresh calls let the progress bars and labels repaint while the loop
        /// blocks.
        /// </summary>
        private void pbtnSincronizar_Click(object sender, EventArgs e)
        {
            pbtnSincronizar.Enabled = false;

            try
            {
                List<APL_PessoaDTO> listaPessoaASincronizar = PessoaSelecionadas;
                List<APL_RotaDTO> listaRotas = RotasSelecionadas;
                List<Equipamento> filtroEquipamento = EquipamentosSelecionados;
                // A non-null selection from the equipment grid replaces ListaEquipamentos, so only
                // the chosen devices are visited and later reads of ListaEquipamentos see that
                // subset.
                if (filtroEquipamento != null)
                {
                    ListaEquipamentos = filtroEquipamento;
                }
                // When either the people or the route selection is null, nothing is sent. The
                // cleanup, the log dialog and the final message still run.
                if (listaPessoaASincronizar != null && listaRotas != null)
                {
                    // Receptors are fetched once and then filtered for each Linear module inside
                    // the loop.
                    List<PRO_LinearModuloReceptorDTO> listaTodosReceptores = _negocios.RetornaListaReceptores();

                    pbEquipamento.Properties.Maximum = ListaEquipamentos.Count;
                    pbEquipamento.EditValue = 0;
                    pbEquipamento.Refresh();



                    // Combo index 0 means send, and any higher index means remove. The same flag
                    // is passed to every device method and to GravarLog.
                    bool exclusao = pcbxTipo.SelectedIndex > 0;


                    foreach (Equipamento item in ListaEquipamentos)
                    {
                        try
                        {
                            // The counter goes up before the device is processed, so the label
                            // reads "03/12" while the third of twelve devices is being handled.
                            pbEquipamento.EditValue = (int)pbEquipamento.EditValue + 1;
                            pbEquipamento.Refresh();
                            lblEquipamento.Text = ((int)pbEquipamento.EditValue).ToString("00") + "/" + ListaEquipamentos.Count.ToString("00");
                            lblEquipamento.Refresh();
                            // Starts empty, so a device that matches no route link gets no people.
                            List<APL_RotaEquipamentoDTO> RotasEquipamentoAtual = new List<APL_RotaEquipamentoDTO>();

                            List<PRO_LinearModuloReceptorDTO> ListaReceptoresDoModulo = null;
                            List<PRO_PlacaBravasModuloDTO> ListaModulosBravas = null;
                            // Guarita modules have their route links stored per receptor. For
                            // example, if module 5 has receptors 11 and 12 and routes 1 and 2 are
                            // selected, a link (11, route 1) is kept, and links (12, route 3) or
                            // (13, route 1) are dropped.
                            if (item.TipoEquipamento == "Linear - Modulo Guarita")
                            {
                                ListaReceptoresDoModulo = listaTodosReceptores.Where(w =>
                                w.CodigoModulo == ((PRO_LinearModuloGuaritaDTO)item.Objeto).CodigoModulo).ToList();

                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w =>
                                w.TipoEquipamento == item.TipoEquipamento &&
                                ListaReceptoresDoModulo.Select(s => s.CodigoReceptor).Contains(w.CodigoEquipamento) &&
                                listaRotas.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();
                            }
                            else if (item.TipoEquipamento == "Bravas - Placa")
                            {
                                // Bravas plates have their route links stored per module of the
                                // plate, so the plate's modules are fetched and matched the same
                                // way as the receptors above.
                                ListaModulosBravas = _negocios.RetornaModulosBravaPorPlaca(item.CodigoEquipamento);
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w =>
                                w.TipoEquipamento == item.TipoEquipamento &&
                                ListaModulosBravas.Select(s => s.CodigoModulo).Contains(w.CodigoEquipamento) &&
                                listaRotas.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();
                            }
                            else
                            {
                                // Every other device type has links keyed by its own equipment
                                // code. These are kept only for selected routes.
                                RotasEquipamentoAtual = ListaRotasPorEquipamento.Where(w =>
                        w.TipoEquipamento == item.TipoEquipamento &&
                        w.CodigoEquipamento == item.CodigoEquipamento &&
                        listaRotas.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();
                            }

                            // Keeps the selected people whose route appears in this device's
                            // links. With links on route 1 only, a person on route 3 is skipped
                            // for this device.
                            List<APL_PessoaDTO> listaDeCadastro = listaPessoaASincronizar.Where(w => RotasEquipamentoAtual.Select(s => s.CodigoRota).Contains(w.CodigoRota)).ToList();
                            System.Diagnostics.Debug.Print("switch: " + item.TipoEquipamento);
                            // If no person qualifies, the device is skipped entirely and no
                            // connection is opened.
                            if (listaDeCadastro != null && listaDeCadastro.Count > 0)
                            {
                                // The case labels must match TipoEquipamento exactly. An unlisted
                                // type does nothing, and each Objeto is cast to the DTO type its
                                // case expects.
                                switch (item.TipoEquipamento)
                                {
                                    case "Linear - Controladora Ethernet I & II":
                                        LinearControladoraEthernet((PRO_LinearEthernetDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "Linear - Modulo Guarita":

                                        if (ListaReceptoresDoModulo != null)
                                        {
                                            // The receptors and the filtered route links go with
                                            // the module, so that method gets both the people and
                                            // the links that route them.
                                            LinearModuloGuarita((PRO_LinearModuloGuaritaDTO)item.Objeto, listaDeCadastro, exclusao, ListaReceptoresDoModulo, RotasEquipamentoAtual);
                                        }
                                        break;
                                    case "Bravas - Placa":
                                        if (ListaModulosBravas != null)
                                        {
                                            // The plate's modules are passed, and the last
                                            // argument is null here.
                                            BravasPlaca((PRO_PlacaBravasDTO)item.Objeto, listaDeCadastro, exclusao, ListaModulosBravas, null);
                                        }
                                        break;
                                    case "Anviz - Terminal Biométrico":
                                        AnvizTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "Virdi - Terminal Biométrico":
                                        VirdiTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "Control ID - Terminal Biométrico":
                                        ControlIDTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "Control ID - Catraca":
                                        ControlIDCatraca((PRO_CatracaDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "ZK - Terminal Biométrico":
                                        ZKTecoTermBiometrico((PRO_TerminalBiometricoDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "IDEMIA - MORPHO":
                                        IdemiaMorpho((PRO_IdemiaMorphoDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "CONTROLID - Leitor Facial":
                                        ControlIDFacial((PRO_LeitorFacialDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "INTELBRAS - Leitor Facial":
                                        IntelbrasFacial((PRO_LeitorFacialDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "HIKVISION - Leitor Facial":
                                        HikVisionFacial((PRO_LeitorFacialDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    case "ZKTECO - Leitor Facial":
                                        ZKTecoFacial((PRO_LeitorFacialDTO)item.Objeto, listaDeCadastro, exclusao);

                                        break;
                                    case "DAHUA - Camera IP":
                                        DahuaCameraIP((PRO_CameraIPDTO)item.Objeto, listaDeCadastro, exclusao);

                                        break;
                                    case "VIRDI - Leitor Facial":
                                        VirdiFacial((PRO_LeitorFacialDTO)item.Objeto, listaDeCadastro, exclusao);
                                        break;
                                    default:
                                        break;
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure on one device is logged with its type and code, and the
                            // loop moves on to the next device.
                            System.Diagnostics.Debug.Print(ex.Message);
                            log.Add(item.TipoEquipamento + " (" + item.CodigoEquipamento + "): " + ex.Message);
                        }
                    }

                    // One SINCRONIZAR log entry is written per selected person, with an empty
                    // message and the exclusion flag as the final argument. PessoaSelecionadas is
                    // read again here instead of reusing listaPessoaASincronizar.
                    string mensagem = "";
                    foreach (APL_PessoaDTO pessoa in PessoaSelecionadas)
                    {
                        if (!exclusao)
                        {
                            _negocios.GravarLog(pessoa, "", "SINCRONIZAR", mensagem, false);
                        }
                        else
                        {
                            _negocios.GravarLog(pessoa, "", "SINCRONIZAR", mensagem, true);
                        }
                    }

                }

            }
            catch (Exception erro)
            {
                // Errors outside the per-device try, such as loading receptors, are shown to the
                // user and end the sync early. The code below still runs.
                XtraMessageBox.Show(erro.Message, "ATENÇÃO");
            }


            // Re-enabled on both the success and the error path. The people selection is then
            // cleared for the next run.
            pbtnSincronizar.Enabled = true;

            gvPessoas.ClearSelection();

            // The dialog lists the device-level and person-level failures gathered in this click.
            // The log is cleared only after the final message, so the next click starts with an
            // empty list.
            if (log != null && log.Count > 0)
            {
                using (var form = new frmLogErroSincronizar(log))
                {
                    form.ShowDialog();
                }
            }

            XtraMessageBox.Show("Processo de sincronização finalizado!", "Atenção");
            log.Clear();
        }

        /// <summary>
        /// Opens a connection to the Ethernet controller, which the using block disposes. If
        /// InicializaSemTimer succeeds, the route table is sent first, then each person with their
        /// devices and route number. If it fails, each person is counted on pbItem and reported as
        /// a failed send through EnvioUsuario.
        /// </summary>
        private void LinearControladoraEthernet(PRO_LinearEthernetDTO pEthernet, List<APL_PessoaDTO> pPessoas, bool pExclusao = false)
        {

            using (csConexaoLinearEthernet con = new csConexaoLinearEthernet())
            {
                con.PlacaEthernet = pEthernet;
                if (con.InicializaSemTimer(false))
                {
                    // The full route list and route-link list are sent, not only the selected
                    // routes, before any person is sent.
                    con.EnviaRotas(ListaRotas, ListaRotasPorEquipamento);


                    foreach (APL_PessoaDTO item in pPessoas)
                    {
                        // A person whose route is not in ListaRotas still gets sent, using the
                        // default Numero of a new APL_RotaDTO.
                        rotaAtual = ListaRotas.Where(w => w.CodigoRota == item.CodigoRota).FirstOrDefault();
                        if (rotaAtual == null)
                        {
                            rotaAtual = new APL_RotaDTO();
                        }
                        var listaDispositivos = _negocios.RetornaDispositivosPorPessoa(item.CodigoPessoa);
                        // A false return records "description: name" in the shared log. A true
                        // return does nothing more.
                        if (con.EnviaUsuarioDispositivo(item, listaDispositivos, rotaAtual.Numero, pExclusao))
                        {

                        }
                        else
                        {
                            log.Add(pEthernet.Descricao + ": " + item.Nome);
                        }
                    }
                }
                else
                {
                    foreach (APL_PessoaDTO item in pPessoas)
                    {
                        // The cast requires pbItem.EditValue to already hold an int.
                        pbItem.EditValue = (int)pbItem.EditValue + 1;
                        pbItem.Refresh();

                        // Each unreachable person is reported individually with Sucesso false. The
                        // EnvioUsuario object is passed as the sender, which the handler casts.
                        this.EnvioUsuario(new EnvioUsuario()
                        {
                            TipoEquipamento = "Linear - Controladora Ethernet I & II",
                            CodigoEquipamento = pEthernet.CodigoPlaca,
                            DescricaoEquipamento = pEthernet.Descricao,
                            CodigoPessoa = item.CodigoPessoa,
                            NomePessoa = item.Nome,
                            Sucesso = false
                        }, null);
                    }
                }
            }
        }

        #endregion
    }
}
