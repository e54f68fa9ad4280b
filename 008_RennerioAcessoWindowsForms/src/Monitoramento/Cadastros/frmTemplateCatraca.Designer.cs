namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmTemplateCatraca
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplateCatraca));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gcpCadastro = new DevExpress.XtraEditors.GroupControl();
            this.selecionarDedo = new Rennerio.Acesso.WindowsForms.Componentes.SelecionaDedo();
            this.btnColetar = new DevExpress.XtraEditors.SimpleButton();
            this.gcTemplates = new DevExpress.XtraGrid.GridControl();
            this.gvTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBiometria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateAux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDedo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.BSTemplateDTO = new System.Windows.Forms.BindingSource(this.components);
            this.cmsTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRIndicador = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRAnelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRMindinho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLMindinho = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLAnelar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLMedio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLIndicador = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLPolegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRPolegar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanico = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanicoSim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPanicoNao = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).BeginInit();
            this.gcpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateDTO)).BeginInit();
            this.cmsTemplate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.lblStatus, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gcpCadastro, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnColetar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.gcTemplates, 2, 0);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 4);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 1, 4);
            this.tlpPrincipal.Controls.Add(this.lblPessoa, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 5;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(909, 401);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblStatus, 2);
            this.lblStatus.Location = new System.Drawing.Point(227, 293);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 3;
            // 
            // gcpCadastro
            // 
            this.gcpCadastro.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcpCadastro.AppearanceCaption.Options.UseFont = true;
            this.gcpCadastro.AppearanceCaption.Options.UseTextOptions = true;
            this.gcpCadastro.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.gcpCadastro, 2);
            this.gcpCadastro.Controls.Add(this.selecionarDedo);
            this.gcpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcpCadastro.Location = new System.Drawing.Point(3, 43);
            this.gcpCadastro.Name = "gcpCadastro";
            this.gcpCadastro.Size = new System.Drawing.Size(448, 234);
            this.gcpCadastro.TabIndex = 0;
            this.gcpCadastro.Text = "CADASTRO DE TEMPLATE";
            // 
            // selecionarDedo
            // 
            this.selecionarDedo.DedoSelecionado = "1";
            this.selecionarDedo.Location = new System.Drawing.Point(69, 18);
            this.selecionarDedo.Name = "selecionarDedo";
            this.selecionarDedo.Size = new System.Drawing.Size(311, 209);
            this.selecionarDedo.TabIndex = 0;
            // 
            // btnColetar
            // 
            this.btnColetar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpPrincipal.SetColumnSpan(this.btnColetar, 2);
            this.btnColetar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.touchmode_16x16;
            this.btnColetar.Location = new System.Drawing.Point(52, 326);
            this.btnColetar.Name = "btnColetar";
            this.btnColetar.Size = new System.Drawing.Size(350, 27);
            this.btnColetar.TabIndex = 2;
            this.btnColetar.Text = "COLETAR";
            this.btnColetar.Click += new System.EventHandler(this.btnColetar_Click);
            // 
            // gcTemplates
            // 
            this.gcTemplates.DataSource = this.BSTemplateDTO;
            this.gcTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplates.Location = new System.Drawing.Point(457, 3);
            this.gcTemplates.MainView = this.gvTemplates;
            this.gcTemplates.Name = "gcTemplates";
            this.tlpPrincipal.SetRowSpan(this.gcTemplates, 5);
            this.gcTemplates.Size = new System.Drawing.Size(449, 395);
            this.gcTemplates.TabIndex = 3;
            this.gcTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplates});
            // 
            // gvTemplates
            // 
            this.gvTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipo,
            this.colCodigoTemplate,
            this.colIDBiometria,
            this.colIDTemplate,
            this.colTemplate,
            this.colTemplateAux,
            this.colDedo,
            this.colPanico});
            this.gvTemplates.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTemplates.GridControl = this.gcTemplates;
            this.gvTemplates.Name = "gvTemplates";
            this.gvTemplates.OptionsBehavior.Editable = false;
            this.gvTemplates.OptionsBehavior.ReadOnly = true;
            this.gvTemplates.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTemplates.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTemplates.OptionsView.ColumnAutoWidth = false;
            this.gvTemplates.OptionsView.ShowAutoFilterRow = true;
            this.gvTemplates.OptionsView.ShowGroupPanel = false;
            this.gvTemplates.OptionsView.ShowViewCaption = true;
            this.gvTemplates.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIDTemplate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTemplates.ViewCaption = "LISTA DE TEMPLATES";
            this.gvTemplates.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTemplates_RowClick);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colCodigoTemplate
            // 
            this.colCodigoTemplate.FieldName = "CodigoTemplate";
            this.colCodigoTemplate.Name = "colCodigoTemplate";
            // 
            // colIDBiometria
            // 
            this.colIDBiometria.FieldName = "IDBiometria";
            this.colIDBiometria.Name = "colIDBiometria";
            // 
            // colIDTemplate
            // 
            this.colIDTemplate.Caption = "ID";
            this.colIDTemplate.FieldName = "IDTemplate";
            this.colIDTemplate.Name = "colIDTemplate";
            // 
            // colTemplate
            // 
            this.colTemplate.FieldName = "Template";
            this.colTemplate.Name = "colTemplate";
            this.colTemplate.Visible = true;
            this.colTemplate.VisibleIndex = 2;
            // 
            // colTemplateAux
            // 
            this.colTemplateAux.FieldName = "TemplateAux";
            this.colTemplateAux.Name = "colTemplateAux";
            // 
            // colDedo
            // 
            this.colDedo.FieldName = "Dedo";
            this.colDedo.Name = "colDedo";
            this.colDedo.Visible = true;
            this.colDedo.VisibleIndex = 0;
            // 
            // colPanico
            // 
            this.colPanico.FieldName = "Panico";
            this.colPanico.Name = "colPanico";
            this.colPanico.Visible = true;
            this.colPanico.VisibleIndex = 1;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(48, 365);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Visible = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(275, 365);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPessoa.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPessoa.Appearance.Options.UseFont = true;
            this.lblPessoa.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblPessoa, 2);
            this.lblPessoa.Location = new System.Drawing.Point(227, 13);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(0, 13);
            this.lblPessoa.TabIndex = 4;
            // 
            // BSTemplateDTO
            // 
            this.BSTemplateDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_TemplateDTO);
            // 
            // cmsTemplate
            // 
            this.cmsTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dedoToolStripMenuItem,
            this.tsmPanico,
            this.tsmExcluir});
            this.cmsTemplate.Name = "cmsTemplate";
            this.cmsTemplate.Size = new System.Drawing.Size(120, 70);
            this.cmsTemplate.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsTemplate_Closed);
            // 
            // dedoToolStripMenuItem
            // 
            this.dedoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRIndicador,
            this.tsmRMedio,
            this.tsmRAnelar,
            this.tsmRMindinho,
            this.tsmLMindinho,
            this.tsmLAnelar,
            this.tsmLMedio,
            this.tsmLIndicador,
            this.tsmLPolegar,
            this.tsmRPolegar});
            this.dedoToolStripMenuItem.Name = "dedoToolStripMenuItem";
            this.dedoToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.dedoToolStripMenuItem.Text = "DEDO";
            // 
            // tsmRIndicador
            // 
            this.tsmRIndicador.Name = "tsmRIndicador";
            this.tsmRIndicador.Size = new System.Drawing.Size(155, 22);
            this.tsmRIndicador.Text = "INDICADOR - R";
            this.tsmRIndicador.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRMedio
            // 
            this.tsmRMedio.Name = "tsmRMedio";
            this.tsmRMedio.Size = new System.Drawing.Size(155, 22);
            this.tsmRMedio.Text = "MEDIO - R";
            this.tsmRMedio.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRAnelar
            // 
            this.tsmRAnelar.Name = "tsmRAnelar";
            this.tsmRAnelar.Size = new System.Drawing.Size(155, 22);
            this.tsmRAnelar.Text = "ANELAR - R";
            this.tsmRAnelar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRMindinho
            // 
            this.tsmRMindinho.Name = "tsmRMindinho";
            this.tsmRMindinho.Size = new System.Drawing.Size(155, 22);
            this.tsmRMindinho.Text = "MINDINHO - R";
            this.tsmRMindinho.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLMindinho
            // 
            this.tsmLMindinho.Name = "tsmLMindinho";
            this.tsmLMindinho.Size = new System.Drawing.Size(155, 22);
            this.tsmLMindinho.Text = "MINDINHO - L";
            this.tsmLMindinho.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLAnelar
            // 
            this.tsmLAnelar.Name = "tsmLAnelar";
            this.tsmLAnelar.Size = new System.Drawing.Size(155, 22);
            this.tsmLAnelar.Text = "ANELAR - L";
            this.tsmLAnelar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLMedio
            // 
            this.tsmLMedio.Name = "tsmLMedio";
            this.tsmLMedio.Size = new System.Drawing.Size(155, 22);
            this.tsmLMedio.Text = "MEDIO - L";
            this.tsmLMedio.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLIndicador
            // 
            this.tsmLIndicador.Name = "tsmLIndicador";
            this.tsmLIndicador.Size = new System.Drawing.Size(155, 22);
            this.tsmLIndicador.Text = "INDICADOR - L";
            this.tsmLIndicador.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmLPolegar
            // 
            this.tsmLPolegar.Name = "tsmLPolegar";
            this.tsmLPolegar.Size = new System.Drawing.Size(155, 22);
            this.tsmLPolegar.Text = "POLEGAR - L";
            this.tsmLPolegar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmRPolegar
            // 
            this.tsmRPolegar.Name = "tsmRPolegar";
            this.tsmRPolegar.Size = new System.Drawing.Size(155, 22);
            this.tsmRPolegar.Text = "POLEGAR - R";
            this.tsmRPolegar.Click += new System.EventHandler(this.tsmDedo_Click);
            // 
            // tsmPanico
            // 
            this.tsmPanico.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPanicoSim,
            this.tsmPanicoNao});
            this.tsmPanico.Name = "tsmPanico";
            this.tsmPanico.Size = new System.Drawing.Size(119, 22);
            this.tsmPanico.Text = "PANICO";
            // 
            // tsmPanicoSim
            // 
            this.tsmPanicoSim.Name = "tsmPanicoSim";
            this.tsmPanicoSim.Size = new System.Drawing.Size(100, 22);
            this.tsmPanicoSim.Text = "SIM";
            this.tsmPanicoSim.Click += new System.EventHandler(this.tsmPanico_Click);
            // 
            // tsmPanicoNao
            // 
            this.tsmPanicoNao.Name = "tsmPanicoNao";
            this.tsmPanicoNao.Size = new System.Drawing.Size(100, 22);
            this.tsmPanicoNao.Text = "NÃO";
            this.tsmPanicoNao.Click += new System.EventHandler(this.tsmPanico_Click);
            // 
            // tsmExcluir
            // 
            this.tsmExcluir.BackColor = System.Drawing.Color.LightCoral;
            this.tsmExcluir.Name = "tsmExcluir";
            this.tsmExcluir.Size = new System.Drawing.Size(119, 22);
            this.tsmExcluir.Text = "EXCLUIR";
            this.tsmExcluir.Click += new System.EventHandler(this.tsmExcluir_Click);
            // 
            // frmTemplateCatraca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 401);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTemplateCatraca";
            this.Text = "TEMPLATES";
            this.Load += new System.EventHandler(this.frmTemplate_Load);
            this.Shown += new System.EventHandler(this.frmTemplate_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcpCadastro)).EndInit();
            this.gcpCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTemplateDTO)).EndInit();
            this.cmsTemplate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.GroupControl gcpCadastro;
        private Rennerio.Acesso.WindowsForms.Componentes.SelecionaDedo selecionarDedo;
        private DevExpress.XtraEditors.SimpleButton btnColetar;
        private DevExpress.XtraGrid.GridControl gcTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateAux;
        private DevExpress.XtraGrid.Columns.GridColumn colDedo;
        private DevExpress.XtraGrid.Columns.GridColumn colPanico;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private System.Windows.Forms.BindingSource BSTemplateDTO;
        private System.Windows.Forms.ContextMenuStrip cmsTemplate;
        private System.Windows.Forms.ToolStripMenuItem dedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmRIndicador;
        private System.Windows.Forms.ToolStripMenuItem tsmRMedio;
        private System.Windows.Forms.ToolStripMenuItem tsmRAnelar;
        private System.Windows.Forms.ToolStripMenuItem tsmRMindinho;
        private System.Windows.Forms.ToolStripMenuItem tsmLMindinho;
        private System.Windows.Forms.ToolStripMenuItem tsmLAnelar;
        private System.Windows.Forms.ToolStripMenuItem tsmLMedio;
        private System.Windows.Forms.ToolStripMenuItem tsmLIndicador;
        private System.Windows.Forms.ToolStripMenuItem tsmLPolegar;
        private System.Windows.Forms.ToolStripMenuItem tsmRPolegar;
        private System.Windows.Forms.ToolStripMenuItem tsmPanico;
        private System.Windows.Forms.ToolStripMenuItem tsmPanicoSim;
        private System.Windows.Forms.ToolStripMenuItem tsmPanicoNao;
        private System.Windows.Forms.ToolStripMenuItem tsmExcluir;
    }
}
