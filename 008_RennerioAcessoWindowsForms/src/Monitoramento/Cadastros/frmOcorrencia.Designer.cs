namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmOcorrencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOcorrencia));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.txtResponsavel = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsavel = new DevExpress.XtraEditors.LabelControl();
            this.rtxtOcorrencia = new System.Windows.Forms.RichTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcOcorrencia = new DevExpress.XtraGrid.GridControl();
            this.BSOcorrenciaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvOcorrencia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoOcorrencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcorrencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOcorrencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSOcorrenciaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOcorrencia)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 3;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcOcorrencia, 2, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Size = new System.Drawing.Size(684, 361);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(203, 327);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(107, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(32, 327);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(107, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 2);
            this.pnlPrincipal.Controls.Add(this.txtResponsavel);
            this.pnlPrincipal.Controls.Add(this.lblResponsavel);
            this.pnlPrincipal.Controls.Add(this.rtxtOcorrencia);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(336, 318);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(9, 280);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Properties.MaxLength = 150;
            this.txtResponsavel.Size = new System.Drawing.Size(322, 20);
            this.txtResponsavel.TabIndex = 3;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.Location = new System.Drawing.Point(9, 261);
            this.lblResponsavel.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new System.Drawing.Size(61, 13);
            this.lblResponsavel.TabIndex = 2;
            this.lblResponsavel.Text = "Responsavel";
            // 
            // rtxtOcorrencia
            // 
            this.rtxtOcorrencia.Location = new System.Drawing.Point(9, 37);
            this.rtxtOcorrencia.MaxLength = 8000;
            this.rtxtOcorrencia.Name = "rtxtOcorrencia";
            this.rtxtOcorrencia.Size = new System.Drawing.Size(322, 209);
            this.rtxtOcorrencia.TabIndex = 1;
            this.rtxtOcorrencia.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 18);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ocorrência";
            // 
            // gcOcorrencia
            // 
            this.gcOcorrencia.DataSource = this.BSOcorrenciaDTO;
            this.gcOcorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOcorrencia.Location = new System.Drawing.Point(345, 3);
            this.gcOcorrencia.MainView = this.gvOcorrencia;
            this.gcOcorrencia.Name = "gcOcorrencia";
            this.tlpPrincipal.SetRowSpan(this.gcOcorrencia, 2);
            this.gcOcorrencia.Size = new System.Drawing.Size(336, 355);
            this.gcOcorrencia.TabIndex = 4;
            this.gcOcorrencia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOcorrencia});
            // 
            // BSOcorrenciaDTO
            // 
            this.BSOcorrenciaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_OcorrenciaDTO);
            // 
            // gvOcorrencia
            // 
            this.gvOcorrencia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoOcorrencia,
            this.colCodigoCliente,
            this.colDataHora,
            this.colOcorrencia});
            this.gvOcorrencia.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvOcorrencia.GridControl = this.gcOcorrencia;
            this.gvOcorrencia.Name = "gvOcorrencia";
            this.gvOcorrencia.OptionsBehavior.Editable = false;
            this.gvOcorrencia.OptionsBehavior.ReadOnly = true;
            this.gvOcorrencia.OptionsDetail.EnableMasterViewMode = false;
            this.gvOcorrencia.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOcorrencia.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvOcorrencia.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvOcorrencia.OptionsView.ColumnAutoWidth = false;
            this.gvOcorrencia.OptionsView.ShowAutoFilterRow = true;
            this.gvOcorrencia.OptionsView.ShowGroupPanel = false;
            this.gvOcorrencia.OptionsView.ShowViewCaption = true;
            this.gvOcorrencia.ViewCaption = "LISTA DE OCORRENCIAS";
            this.gvOcorrencia.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvOcorrencia_RowClick);
            this.gvOcorrencia.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvOcorrencia_RowStyle);
            // 
            // colCodigoOcorrencia
            // 
            this.colCodigoOcorrencia.FieldName = "CodigoOcorrencia";
            this.colCodigoOcorrencia.Name = "colCodigoOcorrencia";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colDataHora
            // 
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 0;
            // 
            // colOcorrencia
            // 
            this.colOcorrencia.Caption = "Ocorrência";
            this.colOcorrencia.FieldName = "Ocorrencia";
            this.colOcorrencia.Name = "colOcorrencia";
            this.colOcorrencia.Visible = true;
            this.colOcorrencia.VisibleIndex = 1;
            this.colOcorrencia.Width = 226;
            // 
            // frmOcorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOcorrencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OCORRÊNCIA";
            this.Load += new System.EventHandler(this.frmOcorrencia_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOcorrencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSOcorrenciaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOcorrencia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcOcorrencia;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOcorrencia;
        private System.Windows.Forms.RichTextBox rtxtOcorrencia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource BSOcorrenciaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoOcorrencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colOcorrencia;
        private DevExpress.XtraEditors.TextEdit txtResponsavel;
        private DevExpress.XtraEditors.LabelControl lblResponsavel;
    }
}
