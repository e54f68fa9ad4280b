namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmRamal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRamal));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.gcRamais = new DevExpress.XtraGrid.GridControl();
            this.gvRamais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSRamalDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigoRamal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ttxtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.ttxtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.ttxtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lblRamal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRamais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRamalDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttxtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttxtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttxtTelefone.Properties)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcRamais, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 211);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(271, 174);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(107, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(141, 174);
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
            this.btnSalvar.Location = new System.Drawing.Point(11, 174);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(107, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.labelControl2);
            this.pnlPrincipal.Controls.Add(this.labelControl1);
            this.pnlPrincipal.Controls.Add(this.lblRamal);
            this.pnlPrincipal.Controls.Add(this.ttxtOrdem);
            this.pnlPrincipal.Controls.Add(this.ttxtDescricao);
            this.pnlPrincipal.Controls.Add(this.ttxtTelefone);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(384, 162);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // gcRamais
            // 
            this.gcRamais.DataSource = this.BSRamalDTO;
            this.gcRamais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRamais.Location = new System.Drawing.Point(393, 3);
            this.gcRamais.MainView = this.gvRamais;
            this.gcRamais.Name = "gcRamais";
            this.tlpPrincipal.SetRowSpan(this.gcRamais, 2);
            this.gcRamais.Size = new System.Drawing.Size(388, 205);
            this.gcRamais.TabIndex = 4;
            this.gcRamais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRamais});
            // 
            // gvRamais
            // 
            this.gvRamais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoRamal,
            this.colCodigoCliente,
            this.colRamal,
            this.colDescricao,
            this.colOrdem});
            this.gvRamais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRamais.GridControl = this.gcRamais;
            this.gvRamais.Name = "gvRamais";
            this.gvRamais.OptionsBehavior.Editable = false;
            this.gvRamais.OptionsBehavior.ReadOnly = true;
            this.gvRamais.OptionsDetail.EnableMasterViewMode = false;
            this.gvRamais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRamais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRamais.OptionsView.ColumnAutoWidth = false;
            this.gvRamais.OptionsView.ShowAutoFilterRow = true;
            this.gvRamais.OptionsView.ShowGroupPanel = false;
            this.gvRamais.OptionsView.ShowViewCaption = true;
            this.gvRamais.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdem, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvRamais.ViewCaption = "LISTA RAMAIS";
            this.gvRamais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvRamais_RowClick);
            // 
            // BSRamalDTO
            // 
            this.BSRamalDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RamalDTO);
            // 
            // colCodigoRamal
            // 
            this.colCodigoRamal.FieldName = "CodigoRamal";
            this.colCodigoRamal.Name = "colCodigoRamal";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colRamal
            // 
            this.colRamal.FieldName = "Ramal";
            this.colRamal.Name = "colRamal";
            this.colRamal.Visible = true;
            this.colRamal.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colOrdem
            // 
            this.colOrdem.FieldName = "Ordem";
            this.colOrdem.Name = "colOrdem";
            this.colOrdem.Visible = true;
            this.colOrdem.VisibleIndex = 2;
            // 
            // ttxtOrdem
            // 
            this.ttxtOrdem.EditValue = "0";
            this.ttxtOrdem.Location = new System.Drawing.Point(252, 58);
            this.ttxtOrdem.Name = "ttxtOrdem";
            this.ttxtOrdem.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ttxtOrdem.Properties.Mask.EditMask = "d";
            this.ttxtOrdem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ttxtOrdem.Size = new System.Drawing.Size(58, 20);
            this.ttxtOrdem.TabIndex = 3;
            // 
            // ttxtDescricao
            // 
            this.ttxtDescricao.Location = new System.Drawing.Point(74, 103);
            this.ttxtDescricao.Name = "ttxtDescricao";
            this.ttxtDescricao.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ttxtDescricao.Properties.MaxLength = 250;
            this.ttxtDescricao.Size = new System.Drawing.Size(236, 20);
            this.ttxtDescricao.TabIndex = 5;
            // 
            // ttxtTelefone
            // 
            this.ttxtTelefone.Location = new System.Drawing.Point(74, 58);
            this.ttxtTelefone.Name = "ttxtTelefone";
            this.ttxtTelefone.Properties.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.ttxtTelefone.Properties.MaxLength = 15;
            this.ttxtTelefone.Size = new System.Drawing.Size(147, 20);
            this.ttxtTelefone.TabIndex = 1;
            // 
            // lblRamal
            // 
            this.lblRamal.Location = new System.Drawing.Point(74, 39);
            this.lblRamal.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblRamal.Name = "lblRamal";
            this.lblRamal.Size = new System.Drawing.Size(29, 13);
            this.lblRamal.TabIndex = 0;
            this.lblRamal.Text = "Ramal";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(252, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Ordem";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(74, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Descrição";
            // 
            // frmRamal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 211);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRamal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAMAIS";
            this.Load += new System.EventHandler(this.frmRamal_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRamais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRamalDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttxtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttxtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttxtTelefone.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcRamais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRamais;
        private System.Windows.Forms.BindingSource BSRamalDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRamal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colRamal;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblRamal;
        private DevExpress.XtraEditors.TextEdit ttxtOrdem;
        private DevExpress.XtraEditors.TextEdit ttxtDescricao;
        private DevExpress.XtraEditors.TextEdit ttxtTelefone;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
