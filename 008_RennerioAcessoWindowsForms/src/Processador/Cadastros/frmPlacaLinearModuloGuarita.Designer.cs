namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmPlacaLinearModuloGuarita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlacaLinearModuloGuarita));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdicionarReceptores = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.txtPortaWeb = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaWeb = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaTCP2 = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaTCP2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPortaTCP1 = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaTCP1 = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcModulo = new DevExpress.XtraGrid.GridControl();
            this.BSLinearModuloGuaritaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvModulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCP1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortaTCP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLinearModuloGuaritaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModulo)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnAdicionarReceptores, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 2);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 2);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcModulo, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tlpPrincipal.Size = new System.Drawing.Size(791, 212);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnAdicionarReceptores
            // 
            this.tlpPrincipal.SetColumnSpan(this.btnAdicionarReceptores, 3);
            this.btnAdicionarReceptores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdicionarReceptores.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.btnAdicionarReceptores.Location = new System.Drawing.Point(3, 142);
            this.btnAdicionarReceptores.Name = "btnAdicionarReceptores";
            this.btnAdicionarReceptores.Size = new System.Drawing.Size(387, 30);
            this.btnAdicionarReceptores.TabIndex = 1;
            this.btnAdicionarReceptores.Text = "ADICIONAR RECEPTORES";
            this.btnAdicionarReceptores.Click += new System.EventHandler(this.btnAdicionarReceptores_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(269, 180);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(116, 27);
            this.btnExcluir.TabIndex = 4;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(138, 180);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(116, 27);
            this.btnLimpar.TabIndex = 3;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(7, 180);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(116, 27);
            this.btnSalvar.TabIndex = 2;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.txtPortaWeb);
            this.pnlPrincipal.Controls.Add(this.lblPortaWeb);
            this.pnlPrincipal.Controls.Add(this.txtPortaTCP2);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCP2);
            this.pnlPrincipal.Controls.Add(this.txtPortaTCP1);
            this.pnlPrincipal.Controls.Add(this.lblPortaTCP1);
            this.pnlPrincipal.Controls.Add(this.txtHost);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblHost);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(387, 133);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // txtPortaWeb
            // 
            this.txtPortaWeb.Location = new System.Drawing.Point(262, 93);
            this.txtPortaWeb.Name = "txtPortaWeb";
            this.txtPortaWeb.Properties.MaxLength = 5;
            this.txtPortaWeb.Size = new System.Drawing.Size(100, 20);
            this.txtPortaWeb.TabIndex = 9;
            // 
            // lblPortaWeb
            // 
            this.lblPortaWeb.Location = new System.Drawing.Point(262, 74);
            this.lblPortaWeb.Name = "lblPortaWeb";
            this.lblPortaWeb.Size = new System.Drawing.Size(51, 13);
            this.lblPortaWeb.TabIndex = 8;
            this.lblPortaWeb.Text = "Porta Web";
            // 
            // txtPortaTCP2
            // 
            this.txtPortaTCP2.Location = new System.Drawing.Point(146, 93);
            this.txtPortaTCP2.Name = "txtPortaTCP2";
            this.txtPortaTCP2.Properties.MaxLength = 5;
            this.txtPortaTCP2.Size = new System.Drawing.Size(100, 20);
            this.txtPortaTCP2.TabIndex = 7;
            // 
            // lblPortaTCP2
            // 
            this.lblPortaTCP2.Location = new System.Drawing.Point(146, 74);
            this.lblPortaTCP2.Name = "lblPortaTCP2";
            this.lblPortaTCP2.Size = new System.Drawing.Size(57, 13);
            this.lblPortaTCP2.TabIndex = 6;
            this.lblPortaTCP2.Text = "Porta TCP 2";
            // 
            // txtPortaTCP1
            // 
            this.txtPortaTCP1.Location = new System.Drawing.Point(25, 93);
            this.txtPortaTCP1.Name = "txtPortaTCP1";
            this.txtPortaTCP1.Properties.MaxLength = 5;
            this.txtPortaTCP1.Size = new System.Drawing.Size(100, 20);
            this.txtPortaTCP1.TabIndex = 5;
            // 
            // lblPortaTCP1
            // 
            this.lblPortaTCP1.Location = new System.Drawing.Point(25, 74);
            this.lblPortaTCP1.Name = "lblPortaTCP1";
            this.lblPortaTCP1.Size = new System.Drawing.Size(57, 13);
            this.lblPortaTCP1.TabIndex = 4;
            this.lblPortaTCP1.Text = "Porta TCP 1";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(192, 48);
            this.txtHost.Name = "txtHost";
            this.txtHost.Properties.MaxLength = 150;
            this.txtHost.Size = new System.Drawing.Size(170, 20);
            this.txtHost.TabIndex = 3;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(25, 48);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(161, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(192, 29);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(22, 13);
            this.lblHost.TabIndex = 2;
            this.lblHost.Text = "Host";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(25, 29);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcModulo
            // 
            this.gcModulo.DataSource = this.BSLinearModuloGuaritaDTO;
            this.gcModulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcModulo.Location = new System.Drawing.Point(396, 3);
            this.gcModulo.MainView = this.gvModulo;
            this.gcModulo.Name = "gcModulo";
            this.tlpPrincipal.SetRowSpan(this.gcModulo, 3);
            this.gcModulo.Size = new System.Drawing.Size(392, 206);
            this.gcModulo.TabIndex = 5;
            this.gcModulo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModulo});
            // 
            // BSLinearModuloGuaritaDTO
            // 
            this.BSLinearModuloGuaritaDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_LinearModuloGuaritaDTO);
            // 
            // gvModulo
            // 
            this.gvModulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoModulo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHost,
            this.colPortaTCP1,
            this.colPortaTCP2,
            this.colContactIDPanico});
            this.gvModulo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvModulo.GridControl = this.gcModulo;
            this.gvModulo.Name = "gvModulo";
            this.gvModulo.OptionsBehavior.Editable = false;
            this.gvModulo.OptionsBehavior.ReadOnly = true;
            this.gvModulo.OptionsDetail.EnableMasterViewMode = false;
            this.gvModulo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvModulo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvModulo.OptionsView.ColumnAutoWidth = false;
            this.gvModulo.OptionsView.ShowAutoFilterRow = true;
            this.gvModulo.OptionsView.ShowGroupPanel = false;
            this.gvModulo.OptionsView.ShowViewCaption = true;
            this.gvModulo.ViewCaption = "LISTA DE MODULOS";
            this.gvModulo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvModulo_RowClick);
            // 
            // colCodigoModulo
            // 
            this.colCodigoModulo.FieldName = "CodigoModulo";
            this.colCodigoModulo.Name = "colCodigoModulo";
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
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 1;
            // 
            // colPortaTCP1
            // 
            this.colPortaTCP1.FieldName = "PortaTCP1";
            this.colPortaTCP1.Name = "colPortaTCP1";
            this.colPortaTCP1.Visible = true;
            this.colPortaTCP1.VisibleIndex = 2;
            // 
            // colPortaTCP2
            // 
            this.colPortaTCP2.FieldName = "PortaTCP2";
            this.colPortaTCP2.Name = "colPortaTCP2";
            this.colPortaTCP2.Visible = true;
            this.colPortaTCP2.VisibleIndex = 3;
            // 
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            // 
            // frmPlacaLinearModuloGuarita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(791, 212);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlacaLinearModuloGuarita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLACA LINEAR MODULO GUARITA";
            this.Load += new System.EventHandler(this.frmPlacaLinearModuloGuarita_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortaTCP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLinearModuloGuaritaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModulo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcModulo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModulo;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarReceptores;
        private DevExpress.XtraEditors.TextEdit txtPortaTCP2;
        private DevExpress.XtraEditors.LabelControl lblPortaTCP2;
        private DevExpress.XtraEditors.TextEdit txtPortaTCP1;
        private DevExpress.XtraEditors.LabelControl lblPortaTCP1;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtPortaWeb;
        private DevExpress.XtraEditors.LabelControl lblPortaWeb;
        private System.Windows.Forms.BindingSource BSLinearModuloGuaritaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoModulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCP1;
        private DevExpress.XtraGrid.Columns.GridColumn colPortaTCP2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;
    }
}
