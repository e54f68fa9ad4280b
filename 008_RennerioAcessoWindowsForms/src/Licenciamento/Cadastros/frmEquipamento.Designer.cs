namespace Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros
{
    partial class frmEquipamento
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
            this.BSEquipamentoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.pnlDvr = new DevExpress.XtraEditors.PanelControl();
            this.txtProcessador = new DevExpress.XtraEditors.TextEdit();
            this.txtPlacaM = new DevExpress.XtraEditors.TextEdit();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.txtHostIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Descricao = new DevExpress.XtraEditors.LabelControl();
            this.txtCodIntegrador = new DevExpress.XtraEditors.TextEdit();
            this.txtCodCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnValidar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gcEquipamentos = new DevExpress.XtraGrid.GridControl();
            this.gvEquipamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialPlacaMae = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpEndPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialProcessador = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDvr)).BeginInit();
            this.pnlDvr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlacaM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodIntegrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamento)).BeginInit();
            this.SuspendLayout();
            // 
            // BSEquipamentoDTO
            // 
            this.BSEquipamentoDTO.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.EquipamentoDTO);
            // 
            // pnlDvr
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlDvr, 3);
            this.pnlDvr.Controls.Add(this.txtProcessador);
            this.pnlDvr.Controls.Add(this.txtPlacaM);
            this.pnlDvr.Controls.Add(this.txtPorta);
            this.pnlDvr.Controls.Add(this.txtHostIP);
            this.pnlDvr.Controls.Add(this.labelControl6);
            this.pnlDvr.Controls.Add(this.labelControl5);
            this.pnlDvr.Controls.Add(this.Descricao);
            this.pnlDvr.Controls.Add(this.txtCodIntegrador);
            this.pnlDvr.Controls.Add(this.txtCodCliente);
            this.pnlDvr.Controls.Add(this.labelControl4);
            this.pnlDvr.Controls.Add(this.labelControl3);
            this.pnlDvr.Controls.Add(this.labelControl2);
            this.pnlDvr.Controls.Add(this.txtDescricao);
            this.pnlDvr.Controls.Add(this.labelControl1);
            this.pnlDvr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDvr.Location = new System.Drawing.Point(3, 3);
            this.pnlDvr.Name = "pnlDvr";
            this.pnlDvr.Size = new System.Drawing.Size(273, 191);
            this.pnlDvr.TabIndex = 0;
            // 
            // txtProcessador
            // 
            this.txtProcessador.Enabled = false;
            this.txtProcessador.Location = new System.Drawing.Point(145, 163);
            this.txtProcessador.Name = "txtProcessador";
            this.txtProcessador.Size = new System.Drawing.Size(120, 20);
            this.txtProcessador.TabIndex = 14;
            // 
            // txtPlacaM
            // 
            this.txtPlacaM.Enabled = false;
            this.txtPlacaM.Location = new System.Drawing.Point(9, 163);
            this.txtPlacaM.Name = "txtPlacaM";
            this.txtPlacaM.Size = new System.Drawing.Size(130, 20);
            this.txtPlacaM.TabIndex = 13;
            // 
            // txtPorta
            // 
            this.txtPorta.Enabled = false;
            this.txtPorta.Location = new System.Drawing.Point(196, 118);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(69, 20);
            this.txtPorta.TabIndex = 12;
            // 
            // txtHostIP
            // 
            this.txtHostIP.Enabled = false;
            this.txtHostIP.Location = new System.Drawing.Point(9, 118);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(181, 20);
            this.txtHostIP.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Enabled = false;
            this.labelControl6.Location = new System.Drawing.Point(145, 144);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Serial Processador";
            // 
            // labelControl5
            // 
            this.labelControl5.Enabled = false;
            this.labelControl5.Location = new System.Drawing.Point(9, 144);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Serial Placa Mãe";
            // 
            // Descricao
            // 
            this.Descricao.Location = new System.Drawing.Point(9, 9);
            this.Descricao.Name = "Descricao";
            this.Descricao.Size = new System.Drawing.Size(46, 13);
            this.Descricao.TabIndex = 8;
            this.Descricao.Text = "Descricao";
            // 
            // txtCodIntegrador
            // 
            this.txtCodIntegrador.Location = new System.Drawing.Point(135, 73);
            this.txtCodIntegrador.Name = "txtCodIntegrador";
            this.txtCodIntegrador.Size = new System.Drawing.Size(130, 20);
            this.txtCodIntegrador.TabIndex = 7;
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Location = new System.Drawing.Point(9, 73);
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Size = new System.Drawing.Size(120, 20);
            this.txtCodCliente.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Enabled = false;
            this.labelControl4.Location = new System.Drawing.Point(196, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(26, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Porta";
            // 
            // labelControl3
            // 
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(9, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Host IP";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(135, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Codigo Integrador";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(256, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Codigo Cliente";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(3, 242);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(86, 24);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(95, 242);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(86, 24);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(188, 242);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(86, 24);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnValidar
            // 
            this.tlpPrincipal.SetColumnSpan(this.btnValidar, 3);
            this.btnValidar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnValidar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.media_16x16;
            this.btnValidar.Location = new System.Drawing.Point(3, 200);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(273, 30);
            this.btnValidar.TabIndex = 1;
            this.btnValidar.Text = "CONSULTAR SERIAIS";
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.32852F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.45848F));
            this.tlpPrincipal.Controls.Add(this.btnValidar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlDvr, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcEquipamentos, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 71.63636F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.09091F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(554, 275);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // gcEquipamentos
            // 
            this.gcEquipamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEquipamentos.DataSource = this.BSEquipamentoDTO;
            this.gcEquipamentos.Location = new System.Drawing.Point(282, 3);
            this.gcEquipamentos.MainView = this.gvEquipamento;
            this.gcEquipamentos.Name = "gcEquipamentos";
            this.tlpPrincipal.SetRowSpan(this.gcEquipamentos, 3);
            this.gcEquipamentos.Size = new System.Drawing.Size(269, 269);
            this.gcEquipamentos.TabIndex = 7;
            this.gcEquipamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamento});
            // 
            // gvEquipamento
            // 
            this.gvEquipamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEquipamento,
            this.colCodigoCliente,
            this.colCodigoIntegrador,
            this.colSerialPlacaMae,
            this.colIpEndPoint,
            this.colDescricao,
            this.colSerialProcessador});
            this.gvEquipamento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamento.GridControl = this.gcEquipamentos;
            this.gvEquipamento.Name = "gvEquipamento";
            this.gvEquipamento.OptionsBehavior.Editable = false;
            this.gvEquipamento.OptionsBehavior.ReadOnly = true;
            this.gvEquipamento.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipamento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamento.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamento.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamento.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamento.OptionsView.ShowGroupPanel = false;
            this.gvEquipamento.OptionsView.ShowViewCaption = true;
            this.gvEquipamento.ViewCaption = "LISTA DE EQUIPAMENTOS";
            this.gvEquipamento.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipamento_RowClick);
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 0;
            this.colCodigoEquipamento.Width = 70;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colCodigoIntegrador
            // 
            this.colCodigoIntegrador.FieldName = "CodigoIntegrador";
            this.colCodigoIntegrador.Name = "colCodigoIntegrador";
            this.colCodigoIntegrador.Visible = true;
            this.colCodigoIntegrador.VisibleIndex = 2;
            // 
            // colSerialPlacaMae
            // 
            this.colSerialPlacaMae.FieldName = "SerialPlacaMae";
            this.colSerialPlacaMae.Name = "colSerialPlacaMae";
            this.colSerialPlacaMae.Visible = true;
            this.colSerialPlacaMae.VisibleIndex = 3;
            // 
            // colIpEndPoint
            // 
            this.colIpEndPoint.FieldName = "IPEndPoint";
            this.colIpEndPoint.Name = "colIpEndPoint";
            this.colIpEndPoint.Visible = true;
            this.colIpEndPoint.VisibleIndex = 4;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 5;
            // 
            // colSerialProcessador
            // 
            this.colSerialProcessador.FieldName = "SerialProcessador";
            this.colSerialProcessador.Name = "colSerialProcessador";
            this.colSerialProcessador.Visible = true;
            this.colSerialProcessador.VisibleIndex = 6;
            // 
            // frmEquipamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 275);
            this.Controls.Add(this.tlpPrincipal);
            this.Name = "frmEquipamento";
            this.Text = "frmEquipamento";
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDvr)).EndInit();
            this.pnlDvr.ResumeLayout(false);
            this.pnlDvr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcessador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlacaM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodIntegrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamento)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource BSEquipamentoDTO;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnValidar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlDvr;
        private DevExpress.XtraEditors.TextEdit txtProcessador;
        private DevExpress.XtraEditors.TextEdit txtPlacaM;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.TextEdit txtHostIP;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl Descricao;
        private DevExpress.XtraEditors.TextEdit txtCodIntegrador;
        private DevExpress.XtraEditors.TextEdit txtCodCliente;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcEquipamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialPlacaMae;
        private DevExpress.XtraGrid.Columns.GridColumn colIpEndPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialProcessador;
    }
}
