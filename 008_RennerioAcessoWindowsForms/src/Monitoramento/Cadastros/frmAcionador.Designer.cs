namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmAcionador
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcionador));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbxRele = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckHabilitaVisitante = new DevExpress.XtraEditors.CheckEdit();
            this.ckHabilitaMorador = new DevExpress.XtraEditors.CheckEdit();
            this.luEquipamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipoEquipamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcAcionadores = new DevExpress.XtraGrid.GridControl();
            this.BSAcionadorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAcionadores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRele = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHabilitaMorador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHabilitaVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRele.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitaVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitaMorador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcionadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcionadores)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcAcionadores, 3, 0);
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
            this.pnlPrincipal.Controls.Add(this.labelControl4);
            this.pnlPrincipal.Controls.Add(this.cbxRele);
            this.pnlPrincipal.Controls.Add(this.ckHabilitaVisitante);
            this.pnlPrincipal.Controls.Add(this.ckHabilitaMorador);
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
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 147);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Rele";
            // 
            // cbxRele
            // 
            this.cbxRele.Location = new System.Drawing.Point(20, 166);
            this.cbxRele.Name = "cbxRele";
            this.cbxRele.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxRele.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxRele.Size = new System.Drawing.Size(85, 20);
            this.cbxRele.TabIndex = 7;
            // 
            // ckHabilitaVisitante
            // 
            this.ckHabilitaVisitante.Location = new System.Drawing.Point(166, 167);
            this.ckHabilitaVisitante.Name = "ckHabilitaVisitante";
            this.ckHabilitaVisitante.Properties.Caption = "Habilita visitante";
            this.ckHabilitaVisitante.Size = new System.Drawing.Size(100, 20);
            this.ckHabilitaVisitante.TabIndex = 9;
            // 
            // ckHabilitaMorador
            // 
            this.ckHabilitaMorador.Location = new System.Drawing.Point(166, 142);
            this.ckHabilitaMorador.Name = "ckHabilitaMorador";
            this.ckHabilitaMorador.Properties.Caption = "Habilita morador";
            this.ckHabilitaMorador.Size = new System.Drawing.Size(100, 20);
            this.ckHabilitaMorador.TabIndex = 8;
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
            "ZKTeco - Leitor Facial"});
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
            // gcAcionadores
            // 
            this.gcAcionadores.DataSource = this.BSAcionadorDTO;
            this.gcAcionadores.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gcAcionadores.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcAcionadores.Location = new System.Drawing.Point(297, 3);
            this.gcAcionadores.MainView = this.gvAcionadores;
            this.gcAcionadores.Name = "gcAcionadores";
            this.tlpPrincipal.SetRowSpan(this.gcAcionadores, 2);
            this.gcAcionadores.Size = new System.Drawing.Size(435, 237);
            this.gcAcionadores.TabIndex = 4;
            this.gcAcionadores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcionadores});
            // 
            // BSAcionadorDTO
            // 
            this.BSAcionadorDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_AcionadorDTO);
            this.BSAcionadorDTO.CurrentChanged += new System.EventHandler(this.BSAcionadorDTO_CurrentChanged);
            // 
            // gvAcionadores
            // 
            this.gvAcionadores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoAcionador,
            this.colCodigoCliente,
            this.colDescricao,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colRele,
            this.colEndereco,
            this.colTipoEndereco,
            this.colHabilitaMorador,
            this.colHabilitaVisitante});
            this.gvAcionadores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAcionadores.GridControl = this.gcAcionadores;
            this.gvAcionadores.Name = "gvAcionadores";
            this.gvAcionadores.OptionsBehavior.Editable = false;
            this.gvAcionadores.OptionsBehavior.ReadOnly = true;
            this.gvAcionadores.OptionsDetail.EnableMasterViewMode = false;
            this.gvAcionadores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcionadores.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAcionadores.OptionsView.ColumnAutoWidth = false;
            this.gvAcionadores.OptionsView.ShowAutoFilterRow = true;
            this.gvAcionadores.OptionsView.ShowGroupPanel = false;
            this.gvAcionadores.OptionsView.ShowViewCaption = true;
            this.gvAcionadores.ViewCaption = "LISTA DE ACIONADORES";
            this.gvAcionadores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAcionadores_RowClick);
            // 
            // colCodigoAcionador
            // 
            this.colCodigoAcionador.FieldName = "CodigoAcionador";
            this.colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 1;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 2;
            // 
            // colRele
            // 
            this.colRele.FieldName = "Rele";
            this.colRele.Name = "colRele";
            this.colRele.Visible = true;
            this.colRele.VisibleIndex = 3;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 4;
            // 
            // colTipoEndereco
            // 
            this.colTipoEndereco.FieldName = "TipoEndereco";
            this.colTipoEndereco.Name = "colTipoEndereco";
            this.colTipoEndereco.Visible = true;
            this.colTipoEndereco.VisibleIndex = 5;
            // 
            // colHabilitaMorador
            // 
            this.colHabilitaMorador.FieldName = "HabilitaMorador";
            this.colHabilitaMorador.Name = "colHabilitaMorador";
            this.colHabilitaMorador.Visible = true;
            this.colHabilitaMorador.VisibleIndex = 6;
            // 
            // colHabilitaVisitante
            // 
            this.colHabilitaVisitante.FieldName = "HabilitaVisitante";
            this.colHabilitaVisitante.Name = "colHabilitaVisitante";
            this.colHabilitaVisitante.Visible = true;
            this.colHabilitaVisitante.VisibleIndex = 7;
            // 
            // frmAcionador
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
            this.Name = "frmAcionador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ACIONADORES";
            this.Load += new System.EventHandler(this.frmAcionador_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxRele.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitaVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHabilitaMorador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcionadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcionadorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcionadores)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcAcionadores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcionadores;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblTipoEquipamento;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipoEquipamento;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cbxRele;
        private DevExpress.XtraEditors.CheckEdit ckHabilitaVisitante;
        private DevExpress.XtraEditors.CheckEdit ckHabilitaMorador;
        private DevExpress.XtraEditors.LookUpEdit luEquipamento;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colRele;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaMorador;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaVisitante;
    }
}
