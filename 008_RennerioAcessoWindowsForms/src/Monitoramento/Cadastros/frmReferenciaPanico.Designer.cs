namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmReferenciaPanico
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReferenciaPanico));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.luCamera = new DevExpress.XtraEditors.LookUpEdit();
            this.BSCameraDTO = new System.Windows.Forms.BindingSource(this.components);
            this.lblCameraPanico = new DevExpress.XtraEditors.LabelControl();
            this.luEquipamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoEquipamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcReferenciaPanico = new DevExpress.XtraGrid.GridControl();
            this.BSReferenciaPanicoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvReferenciaPanico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoRefenciaPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCameraPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReferenciaPanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReferenciaPanicoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReferenciaPanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.46465F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.46465F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.46465F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.60606F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcReferenciaPanico, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.Size = new System.Drawing.Size(735, 243);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(199, 209);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(92, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(101, 209);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(92, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 209);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(92, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.luCamera);
            this.pnlPrincipal.Controls.Add(this.lblCameraPanico);
            this.pnlPrincipal.Controls.Add(this.luEquipamento);
            this.pnlPrincipal.Controls.Add(this.lblEquipamento);
            this.pnlPrincipal.Controls.Add(this.lblTipoEquipamento);
            this.pnlPrincipal.Controls.Add(this.cbxTipoEquipamento);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(288, 200);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // luCamera
            // 
            this.luCamera.Location = new System.Drawing.Point(20, 165);
            this.luCamera.Name = "luCamera";
            this.luCamera.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCamera.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luCamera.Properties.DataSource = this.BSCameraDTO;
            this.luCamera.Properties.DisplayMember = "Descricao";
            this.luCamera.Properties.NullText = "Nenhuma câmera selecionado";
            this.luCamera.Properties.ValueMember = "CodigoCamera";
            this.luCamera.Size = new System.Drawing.Size(246, 20);
            this.luCamera.TabIndex = 7;
            this.luCamera.EditValueChanged += new System.EventHandler(this.luCamera_EditValueChanged);
            // 
            // BSCameraDTO
            // 
            this.BSCameraDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_CameraDTO);
            this.BSCameraDTO.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // lblCameraPanico
            // 
            this.lblCameraPanico.Location = new System.Drawing.Point(20, 146);
            this.lblCameraPanico.Name = "lblCameraPanico";
            this.lblCameraPanico.Size = new System.Drawing.Size(71, 13);
            this.lblCameraPanico.TabIndex = 6;
            this.lblCameraPanico.Text = "Câmera Pânico";
            // 
            // luEquipamento
            // 
            this.luEquipamento.Location = new System.Drawing.Point(20, 116);
            this.luEquipamento.Name = "luEquipamento";
            this.luEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luEquipamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luEquipamento.Properties.DisplayMember = "Descricao";
            this.luEquipamento.Properties.NullText = "Nenhum equipamento selecionado";
            this.luEquipamento.Properties.ValueMember = "CodigoEquipamento";
            this.luEquipamento.Size = new System.Drawing.Size(246, 20);
            this.luEquipamento.TabIndex = 5;
            this.luEquipamento.EditValueChanged += new System.EventHandler(this.luEquipamento_EditValueChanged);
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Location = new System.Drawing.Point(20, 97);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(62, 13);
            this.lblEquipamento.TabIndex = 4;
            this.lblEquipamento.Text = "Equipamento";
            // 
            // lblTipoEquipamento
            // 
            this.lblTipoEquipamento.Location = new System.Drawing.Point(20, 51);
            this.lblTipoEquipamento.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblTipoEquipamento.Name = "lblTipoEquipamento";
            this.lblTipoEquipamento.Size = new System.Drawing.Size(85, 13);
            this.lblTipoEquipamento.TabIndex = 2;
            this.lblTipoEquipamento.Text = "Tipo equipamento";
            // 
            // cbxTipoEquipamento
            // 
            this.cbxTipoEquipamento.EditValue = "Linear - Controladora Ethernet I & II";
            this.cbxTipoEquipamento.Location = new System.Drawing.Point(20, 70);
            this.cbxTipoEquipamento.Name = "cbxTipoEquipamento";
            this.cbxTipoEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipoEquipamento.Properties.Items.AddRange(new object[] {
            "Linear - Controladora Ethernet I & II",
            "Linear - Modulo Guarita",
            "Bravas - Placa",
            "Anviz - Terminal Biométrico",
            "Virdi - Terminal Biométrico",
            "Control ID - Antena UHF",
            "Control ID - Terminal Biométrico",
            "Control ID - Catraca",
            "Control ID - Leitor Facial",
            "Idemia - Morpho",
            "Intelbras - Leitor Facial",
            "Intelbras - LPR",
            "HikVision - Leitor Facial",
            "ZK - Terminal Biométrico",
            "ZKTeco - Leitor Facial",
            "App"});
            this.cbxTipoEquipamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipoEquipamento.Size = new System.Drawing.Size(246, 20);
            this.cbxTipoEquipamento.TabIndex = 3;
            this.cbxTipoEquipamento.SelectedIndexChanged += new System.EventHandler(this.cbxTipoEquipamento_SelectedIndexChanged);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(20, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 200;
            this.txtDescricao.Size = new System.Drawing.Size(246, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(20, 9);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcReferenciaPanico
            // 
            this.gcReferenciaPanico.DataSource = this.BSReferenciaPanicoDTO;
            this.gcReferenciaPanico.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gcReferenciaPanico.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcReferenciaPanico.Location = new System.Drawing.Point(297, 3);
            this.gcReferenciaPanico.MainView = this.gvReferenciaPanico;
            this.gcReferenciaPanico.Name = "gcReferenciaPanico";
            this.tlpPrincipal.SetRowSpan(this.gcReferenciaPanico, 2);
            this.gcReferenciaPanico.Size = new System.Drawing.Size(435, 237);
            this.gcReferenciaPanico.TabIndex = 4;
            this.gcReferenciaPanico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReferenciaPanico});
            // 
            // BSReferenciaPanicoDTO
            // 
            this.BSReferenciaPanicoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_ReferenciaPanicoDTO);
            // 
            // gvReferenciaPanico
            // 
            this.gvReferenciaPanico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoRefenciaPanico,
            this.colCodigoEquipamento,
            this.colCodigoCameraPanico,
            this.colCodigoCliente,
            this.colTipoEquipamento,
            this.colDescricao,
            this.colDataCadastro});
            this.gvReferenciaPanico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvReferenciaPanico.GridControl = this.gcReferenciaPanico;
            this.gvReferenciaPanico.Name = "gvReferenciaPanico";
            this.gvReferenciaPanico.OptionsBehavior.Editable = false;
            this.gvReferenciaPanico.OptionsBehavior.ReadOnly = true;
            this.gvReferenciaPanico.OptionsDetail.EnableMasterViewMode = false;
            this.gvReferenciaPanico.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReferenciaPanico.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvReferenciaPanico.OptionsView.ColumnAutoWidth = false;
            this.gvReferenciaPanico.OptionsView.ShowAutoFilterRow = true;
            this.gvReferenciaPanico.OptionsView.ShowGroupPanel = false;
            this.gvReferenciaPanico.OptionsView.ShowViewCaption = true;
            this.gvReferenciaPanico.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoRefenciaPanico, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvReferenciaPanico.ViewCaption = "LISTA DE CÂMERAS PÂNICO";
            this.gvReferenciaPanico.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvReferenciaPanico_RowClick);
            // 
            // colCodigoRefenciaPanico
            // 
            this.colCodigoRefenciaPanico.FieldName = "CodigoRefenciaPanico";
            this.colCodigoRefenciaPanico.Name = "colCodigoRefenciaPanico";
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 3;
            // 
            // colCodigoCameraPanico
            // 
            this.colCodigoCameraPanico.FieldName = "CodigoCameraPanico";
            this.colCodigoCameraPanico.Name = "colCodigoCameraPanico";
            this.colCodigoCameraPanico.Visible = true;
            this.colCodigoCameraPanico.VisibleIndex = 2;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_AcionadorDTO);
            this.BSAcionadorDTO.CurrentChanged += new System.EventHandler(this.BSAcionadorDTO_CurrentChanged);
            // 
            // frmReferenciaPanico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(735, 243);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReferenciaPanico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REFERÊNCIA PÂNICO";
            this.Load += new System.EventHandler(this.frmReferenciaPanico_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReferenciaPanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReferenciaPanicoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReferenciaPanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcReferenciaPanico;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReferenciaPanico;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblTipoEquipamento;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoEquipamento;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private DevExpress.XtraEditors.LookUpEdit luEquipamento;
        private DevExpress.XtraEditors.LookUpEdit luCamera;
        private DevExpress.XtraEditors.LabelControl lblCameraPanico;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private System.Windows.Forms.BindingSource BSCameraDTO;
        private System.Windows.Forms.BindingSource BSReferenciaPanicoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRefenciaPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCameraPanico;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
