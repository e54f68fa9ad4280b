namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmQuadra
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
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.txtQuadra = new DevExpress.XtraEditors.TextEdit();
            this.lblQuadra = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLotes = new DevExpress.XtraEditors.SimpleButton();
            this.gcQuadras = new DevExpress.XtraGrid.GridControl();
            this.BSQuadraDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvQuadras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuadra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuadra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuadras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSQuadraDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuadras)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcQuadras, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblQuadra);
            this.gpDados.Controls.Add(this.txtQuadra);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "DADOS";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnSalvar);
            this.flpBotoes.Controls.Add(this.btnLimpar);
            this.flpBotoes.Controls.Add(this.btnExcluir);
            this.flpBotoes.Controls.Add(this.btnLotes);
            // 
            // lblQuadra
            // 
            this.lblQuadra.Location = new System.Drawing.Point(10, 33);
            this.lblQuadra.Name = "lblQuadra";
            this.lblQuadra.Text = "Quadra";
            // 
            // txtQuadra
            // 
            this.txtQuadra.Location = new System.Drawing.Point(140, 30);
            this.txtQuadra.Name = "txtQuadra";
            this.txtQuadra.Size = new System.Drawing.Size(440, 20);
            this.txtQuadra.TabIndex = 1;
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 100;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 101;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 102;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLotes
            // 
            this.btnLotes.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.map_16x16;
            this.btnLotes.Name = "btnLotes";
            this.btnLotes.Size = new System.Drawing.Size(130, 30);
            this.btnLotes.TabIndex = 103;
            this.btnLotes.Text = "LOTES";
            this.btnLotes.Click += new System.EventHandler(this.btnLotes_Click);
            // 
            // gcQuadras
            // 
            this.gcQuadras.DataSource = this.BSQuadraDTO;
            this.gcQuadras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcQuadras.MainView = this.gvQuadras;
            this.gcQuadras.Name = "gcQuadras";
            this.gcQuadras.TabIndex = 50;
            this.gcQuadras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQuadras});
            // 
            // BSQuadraDTO
            // 
            this.BSQuadraDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_QuadraDTO);
            // 
            // gvQuadras
            // 
            this.gvQuadras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuadra});
            this.gvQuadras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvQuadras.GridControl = this.gcQuadras;
            this.gvQuadras.Name = "gvQuadras";
            this.gvQuadras.OptionsBehavior.Editable = false;
            this.gvQuadras.OptionsBehavior.ReadOnly = true;
            this.gvQuadras.OptionsView.ShowGroupPanel = false;
            this.gvQuadras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvQuadras_RowClick);
            // 
            // colQuadra
            // 
            this.colQuadra.Caption = "Quadra";
            this.colQuadra.FieldName = "Quadra";
            this.colQuadra.Name = "colQuadra";
            this.colQuadra.Visible = true;
            this.colQuadra.VisibleIndex = 0;
            // 
            // frmQuadra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 433);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmQuadra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE QUADRAS";
            this.Load += new System.EventHandler(this.frmQuadra_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuadra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuadras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSQuadraDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuadras)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtQuadra;
        private DevExpress.XtraEditors.LabelControl lblQuadra;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLotes;
        private DevExpress.XtraGrid.GridControl gcQuadras;
        private System.Windows.Forms.BindingSource BSQuadraDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuadras;
        private DevExpress.XtraGrid.Columns.GridColumn colQuadra;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
