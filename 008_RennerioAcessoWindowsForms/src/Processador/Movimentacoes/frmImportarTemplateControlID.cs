/*
 * A dialog that copies fingerprint templates from a biometric terminal's HTTP API into the local
 * records, then removes the copied users from the terminal. On load it logs in and keeps the
 * session token, which every later request appends as a query string. The load button fills the
 * grid with the terminal's users and enables the unload button. For each checked row, unloading
 * asks the operator to match a local person, saves that user's templates through `_negocios`,
 * deletes the user's objects on the terminal, and finally reloads the grid.
 */
using ObjectsWS = Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico.WebServices.ObjectsWS;
using Rennerio.Acesso.Negocios.Processador.Movimentacoes;
using Rennerio.Acesso.Classes;
using ControlIDTerminalBiometrico = Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Movimentacoes
{
    public class frmImportarTemplateControlID : Form, IImportarTemplateControlIDView
    {
        private string host = "";
        /// <summary>
        /// Holds "session=&lt;id&gt;" after a successful login in Load; until then it is empty, and
        /// requests end with a bare "?".
        /// </summary>
        private string token = "";
        private ImportarTemplateControlIDNegocios _negocios;
        public PRO_TerminalBiometricoDTO TerminalBiometrico
        {
            get => _terminal;
            set => _terminal = value;
        }
        private PRO_TerminalBiometricoDTO _terminal;

        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnCarregarUsuarios;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        private GridView gvUsuarios;
        private SimpleButton btnDescarregar;
        private ProgressBarControl pgrDescarregar;
        private IContainer components = null;
        
        public frmImportarTemplateControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            InitializeComponent();
            _negocios = new ImportarTemplateControlIDNegocios(this);
            TerminalBiometrico = pTerminal;
            // Only Host and Porta feed the URL; the credentials are read later, in Load.
            host = "http://" + TerminalBiometrico.Host + ":" + TerminalBiometrico.Porta + "/";

        }

        /// <summary>
        /// The load button stays disabled after a successful load and is re-enabled only on an
        /// exception, so the operator can retry after an error.
        /// </summary>
        private void btnCarregarUsuarios_Click(object sender, EventArgs e)
        {
            try
            {
                btnCarregarUsuarios.Enabled = false;
                ColetarControlID();
                btnDescarregar.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                XtraMessageBox.Show(ex.Message, "Atenção");
                btnCarregarUsuarios.Enabled = true;
            }
        }



        /// <summary>
        /// Posts a load_objects request for "users" and binds the returned list to the grid. On a
        /// non-OK status the grid keeps its previous data and nothing is reported.
        /// </summary>
        private void ColetarControlID()
        {
            var consultaUsuarios = ControlIDTerminalBiometrico.RetornaWSControlID(host + "load_objects.fcgi" + "?" + token, Method.POST, JsonConvert.SerializeObject(new ControlIDTerminalBiometrico.Objeto("users")));
            if (consultaUsuarios.StatusCode == HttpStatusCode.OK)
            {
                var lstUsuario = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Users>(consultaUsuarios.Content);

                gcUsuarios.DataSource = lstUsuario.users;
            }


        }



        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            // The confirmation is required because unloading deletes the user from the reader, not
            // only copies it.
            if (XtraMessageBox.Show("Ao descarregar um usuário do terminal ele será apagado do leitor.\nAo utilizar esse processo tome muito cuidado para que não aja duplicação de ID entre o leitor e o banco de dados!\nDeseja continuar?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Row handles and the person list are captured once. A single frmCPessoa instance
                // is reused for every selected user and disposed after the loop.
                List<int> lstRows = gvUsuarios.GetSelectedRows().ToList();
                List<APL_PessoaDTO> lstPessoas = _negocios.RetornaListaDePessoas();
                var fPessoa = new Rennerio.Acesso.WindowsForms.Monitoramento.Consultas.frmCPessoa() { ListaPessoas = lstPessoas };
                // The bar's maximum is the number of selected rows, but it only advances for rows
                // that resolve to a non-null user.
                pgrDescarregar.Properties.Maximum = lstRows.Count;
                pgrDescarregar.EditValue = 0;
                pgrDescarregar.Refresh();
                foreach (var row in lstRows)
                {
                    try
                    {
                        var usuario = (ControlIDTerminalBiometrico.User)gvUsuarios.GetRow(row);
                        if (usuario != null)
                        {
                            pgrDescarregar.EditValue = (int)pgrDescarregar.EditValue + 1;
                            pgrDescarregar.Refresh();
                            // Resets the reused dialog's result so an OK from the previous user
                            // cannot carry over.
                            fPessoa.DialogResult = DialogResult.None;
                            fPessoa.FiltraPessoa = usuario.name;
                            // If the operator cancels, the user is skipped and left untouched on
                            // the terminal.
                            if (fPessoa.ShowDialog() == DialogResult.OK)
                            {

                                var queryTemplates = ControlIDTerminalBiometrico.RetornaWSControlID(host + "load_objects.fcgi" + "?" + token, Method.POST, ObjectsWS.Metodos.RetornaObjetoPorUserID("templates", usuario.id.ToString()));
                                // If the template query fails or returns null, the loop continues
                                // to the next row before any delete is sent, so that user stays on
                                // the terminal.
                                if (queryTemplates.StatusCode == HttpStatusCode.OK)
                                {
                                    var resTemplates = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Templates>(queryTemplates.Content);
                                    if (resTemplates != null)
                                    {
                                        foreach (var tpl in resTemplates.templates)
                                        {
                                            APL_TemplateDTO template = new APL_TemplateDTO();
                                            var item = fPessoa.PessoaSelecionada;
                                            template.CodigoCliente = item.CodigoCliente;
                                            template.Unidade = item.Unidade;
                                            template.IDBiometria = item.CodigoPessoa;
                                            // The terminal's finger_type is shifted by one. Type 0
                                            // becomes IDTemplate 1 ("INDICADOR - R"); type 1
                                            // becomes IDTemplate 2 ("MEDIO - R") and is flagged
                                            // Panico. Any other type, such as 2, becomes
                                            // IDTemplate 3 and is also labeled "MEDIO - R".
                                            template.IDTemplate = tpl.finger_type + 1;
                                            template.Dedo = template.IDTemplate == 1 ? "INDICADOR - R" : "MEDIO - R";
                                            template.Tipo = "CONTROLID";
                                            template.Panico = tpl.finger_type == 1;
                                            template.Template = tpl.template;
                                            _negocios.SalvarOuAtualizarTemplate(template);
                                        }
                                    }
                                    else
                                        continue;

                                }
                                else
                                    continue;
                                //Destroi objetos
                                string jsonDestroy = ObjectsWS.Metodos.DestruirObjeto("templates", "user_id", usuario.id.ToString());
                                // Deletes run in this order: templates, cards, user_groups, then
                                // the user record itself last. None of the responses are checked.
                                ControlIDTerminalBiometrico.RetornaWSControlID(host + "destroy_objects.fcgi" + "?" + token, Method.POST, jsonDestroy);

                                jsonDestroy = ObjectsWS.Metodos.DestruirObjeto("cards", "user_id", usuario.id.ToString());

                                ControlIDTerminalBiometrico.RetornaWSControlID(host + "destroy_objects.fcgi" + "?" + token, Method.POST, jsonDestroy);

                                jsonDestroy = ObjectsWS.Metodos.DestruirObjeto("user_groups", "user_id", usuario.id.ToString());
                                ControlIDTerminalBiometrico.RetornaWSControlID(host + "destroy_objects.fcgi" + "?" + token, Method.POST, jsonDestroy);

                                jsonDestroy = ObjectsWS.Metodos.DestruirObjeto("users", "id", usuario.id.ToString());
                                ControlIDTerminalBiometrico.RetornaWSControlID(host + "destroy_objects.fcgi" + "?" + token, Method.POST, jsonDestroy);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception for one user is only logged, and the loop moves on to the
                        // next selected row.
                        System.Diagnostics.Debug.Print(ex.Message);
                    }
                }
                fPessoa.Dispose();
                gvUsuarios.ClearSelection();
                // Reloads the list so users deleted from the terminal disappear from the grid.
                ColetarControlID();
            }

        }

        /// <summary>
        /// Logs in with the terminal's stored user and password. On any non-OK status the form
        /// shows a message and closes before the operator can load anything.
        /// </summary>
        private void frmImportarTemplateControlID_Load(object sender, EventArgs e)
        {
            var respostaLogin = ControlIDTerminalBiometrico.RetornaWSControlID(host + "login.fcgi", Method.POST, new ControlIDTerminalBiometrico.Login() { login = TerminalBiometrico.Usuario, password = TerminalBiometrico.Senha });
            if (respostaLogin.StatusCode == HttpStatusCode.OK)
            {
                var session = JsonConvert.DeserializeObject<ControlIDTerminalBiometrico.Session>(respostaLogin.Content);
                token = "session=" + session.session;


            }
            else
            {
                XtraMessageBox.Show("Não é possivel acessar este leitor!", "Atenção");
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a single-column layout with four rows sized 8/76/8/8 percent: the load button, a
        /// read-only checkbox multi-select grid, the progress bar, and the unload button, which
        /// starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImportarTemplateControlID));
            this.tlpPrincipal = new TableLayoutPanel();
            this.btnCarregarUsuarios = new SimpleButton();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.gvUsuarios = new GridView();
            this.btnDescarregar = new SimpleButton();
            this.pgrDescarregar = new ProgressBarControl();
            this.tlpPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((ISupportInitialize)(this.gvUsuarios)).BeginInit();
            ((ISupportInitialize)(this.pgrDescarregar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpPrincipal.BackgroundImage = Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnCarregarUsuarios, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcUsuarios, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnDescarregar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pgrDescarregar, 0, 2);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 76F));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            this.tlpPrincipal.Size = new System.Drawing.Size(760, 537);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnCarregarUsuarios
            // 
            this.btnCarregarUsuarios.AllowFocus = false;
            this.btnCarregarUsuarios.Dock = DockStyle.Fill;
            this.btnCarregarUsuarios.Image = Properties.Resources.download_32x32;
            this.btnCarregarUsuarios.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuarios.Name = "btnCarregarUsuarios";
            this.btnCarregarUsuarios.Size = new System.Drawing.Size(754, 36);
            this.btnCarregarUsuarios.TabIndex = 0;
            this.btnCarregarUsuarios.Text = "CARREGAR LISTA BIOMETRIAS DO TERMINAL";
            this.btnCarregarUsuarios.Click += new EventHandler(this.btnCarregarUsuarios_Click);
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.Dock = DockStyle.Fill;
            this.gcUsuarios.Location = new System.Drawing.Point(3, 45);
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.Size = new System.Drawing.Size(754, 402);
            this.gcUsuarios.TabIndex = 1;
            this.gcUsuarios.ViewCollection.AddRange(new BaseView[] { this.gvUsuarios });
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuarios.OptionsSelection.MultiSelect = true;
            this.gvUsuarios.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gvUsuarios.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.OptionsView.ShowViewCaption = true;
            this.gvUsuarios.ViewCaption = "LISTA DE BIOMETRIAS CADASTRADAS NO TERMINAL";
            // 
            // btnDescarregar
            // 
            this.btnDescarregar.AllowFocus = false;
            this.btnDescarregar.Dock = DockStyle.Fill;
            this.btnDescarregar.Enabled = false;
            this.btnDescarregar.Image = Properties.Resources.recurrence_32x32;
            this.btnDescarregar.Location = new System.Drawing.Point(3, 495);
            this.btnDescarregar.Name = "btnDescarregar";
            this.btnDescarregar.Size = new System.Drawing.Size(754, 39);
            this.btnDescarregar.TabIndex = 2;
            this.btnDescarregar.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnDescarregar.Click += new EventHandler(this.btnDescarregar_Click);
            // 
            // pgrDescarregar
            // 
            this.pgrDescarregar.Dock = DockStyle.Fill;
            this.pgrDescarregar.Location = new System.Drawing.Point(3, 453);
            this.pgrDescarregar.Name = "pgrDescarregar";
            this.pgrDescarregar.Size = new System.Drawing.Size(754, 36);
            this.pgrDescarregar.TabIndex = 3;
            // 
            // frmImportarTemplateControlID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportarTemplateControlID";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "IMPORTAR TEMPLATES - CONTROL ID";
            this.Load += new EventHandler(this.frmImportarTemplateControlID_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((ISupportInitialize)(this.gvUsuarios)).EndInit();
            ((ISupportInitialize)(this.pgrDescarregar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
