namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmRecado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecado));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnDarBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.rtxtDescricao = new System.Windows.Forms.RichTextBox();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.gcRecado = new DevExpress.XtraGrid.GridControl();
            this.BSRecadoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRecado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoRecado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraGerou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRecadoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecado)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnDarBaixa, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcRecado, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPrincipal.Size = new System.Drawing.Size(912, 444);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnDarBaixa
            // 
            this.btnDarBaixa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDarBaixa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDarBaixa.ImageOptions.Image")));
            this.btnDarBaixa.Location = new System.Drawing.Point(306, 403);
            this.btnDarBaixa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDarBaixa.Name = "btnDarBaixa";
            this.btnDarBaixa.Size = new System.Drawing.Size(143, 37);
            this.btnDarBaixa.TabIndex = 3;
            this.btnDarBaixa.Text = "DAR BAIXA";
            this.btnDarBaixa.Click += new System.EventHandler(this.btnDarBaixa_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(155, 403);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(143, 37);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(4, 403);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(143, 37);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.rtxtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Controls.Add(this.txtTitulo);
            this.pnlPrincipal.Controls.Add(this.lblTitulo);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(4, 4);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(445, 391);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // rtxtDescricao
            // 
            this.rtxtDescricao.Location = new System.Drawing.Point(12, 101);
            this.rtxtDescricao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rtxtDescricao.Name = "rtxtDescricao";
            this.rtxtDescricao.Size = new System.Drawing.Size(424, 283);
            this.rtxtDescricao.TabIndex = 4;
            this.rtxtDescricao.Text = "";
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 78);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 16);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Descrição";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(12, 46);
            this.txtTitulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(425, 22);
            this.txtTitulo.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(12, 22);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4, 15, 4, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(32, 16);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Titulo";
            // 
            // gcRecado
            // 
            this.gcRecado.DataSource = this.BSRecadoDTO;
            this.gcRecado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecado.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcRecado.Location = new System.Drawing.Point(457, 4);
            this.gcRecado.MainView = this.gvRecado;
            this.gcRecado.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcRecado.Name = "gcRecado";
            this.tlpPrincipal.SetRowSpan(this.gcRecado, 2);
            this.gcRecado.Size = new System.Drawing.Size(451, 436);
            this.gcRecado.TabIndex = 4;
            this.gcRecado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecado});
            // 
            // BSRecadoDTO
            // 
            this.BSRecadoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RecadoDTO);
            // 
            // gvRecado
            // 
            this.gvRecado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoRecado,
            this.colCodigoCliente,
            this.colUnidade,
            this.colDataHoraGerou,
            this.colTitulo,
            this.colDescricao,
            this.colStatus});
            this.gvRecado.DetailHeight = 431;
            this.gvRecado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRecado.GridControl = this.gcRecado;
            this.gvRecado.Name = "gvRecado";
            this.gvRecado.OptionsBehavior.Editable = false;
            this.gvRecado.OptionsBehavior.ReadOnly = true;
            this.gvRecado.OptionsDetail.EnableMasterViewMode = false;
            this.gvRecado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecado.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRecado.OptionsView.ColumnAutoWidth = false;
            this.gvRecado.OptionsView.ShowAutoFilterRow = true;
            this.gvRecado.OptionsView.ShowGroupPanel = false;
            this.gvRecado.OptionsView.ShowViewCaption = true;
            this.gvRecado.ViewCaption = "LISTA RECADOS";
            this.gvRecado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRecado_RowClick);
            // 
            // colCodigoRecado
            // 
            this.colCodigoRecado.FieldName = "CodigoRecado";
            this.colCodigoRecado.MinWidth = 27;
            this.colCodigoRecado.Name = "colCodigoRecado";
            this.colCodigoRecado.Width = 100;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.MinWidth = 27;
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Width = 100;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.MinWidth = 27;
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Width = 100;
            // 
            // colDataHoraGerou
            // 
            this.colDataHoraGerou.FieldName = "DataHoraGerou";
            this.colDataHoraGerou.MinWidth = 27;
            this.colDataHoraGerou.Name = "colDataHoraGerou";
            this.colDataHoraGerou.Visible = true;
            this.colDataHoraGerou.VisibleIndex = 0;
            this.colDataHoraGerou.Width = 100;
            // 
            // colTitulo
            // 
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.MinWidth = 27;
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 1;
            this.colTitulo.Width = 100;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.MinWidth = 27;
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            this.colDescricao.Width = 100;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 27;
            this.colStatus.Name = "colStatus";
            this.colStatus.Width = 100;
            // 
            // frmRecado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 444);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmRecado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RECADO";
            this.Load += new System.EventHandler(this.frmRecado_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRecadoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnDarBaixa;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcRecado;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecado;
        private System.Windows.Forms.RichTextBox rtxtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.Windows.Forms.BindingSource BSRecadoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerou;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    }
}
