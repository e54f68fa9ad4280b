namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmPortaria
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
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtNomePC = new DevExpress.XtraEditors.TextEdit();
            this.lblNomePC = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcPortarias = new DevExpress.XtraGrid.GridControl();
            this.BSPortariaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPortarias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPortarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortariaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortarias)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcPortarias, 0, 2);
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
            this.gpDados.Controls.Add(this.lblDescricao);
            this.gpDados.Controls.Add(this.txtDescricao);
            this.gpDados.Controls.Add(this.lblNomePC);
            this.gpDados.Controls.Add(this.txtNomePC);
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
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(10, 33);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(140, 30);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(242, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblNomePC
            // 
            this.lblNomePC.Location = new System.Drawing.Point(392, 33);
            this.lblNomePC.Name = "lblNomePC";
            this.lblNomePC.Text = "Nome do PC";
            // 
            // txtNomePC
            // 
            this.txtNomePC.Location = new System.Drawing.Point(522, 30);
            this.txtNomePC.Name = "txtNomePC";
            this.txtNomePC.Size = new System.Drawing.Size(242, 20);
            this.txtNomePC.TabIndex = 2;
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
            // gcPortarias
            // 
            this.gcPortarias.DataSource = this.BSPortariaDTO;
            this.gcPortarias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPortarias.MainView = this.gvPortarias;
            this.gcPortarias.Name = "gcPortarias";
            this.gcPortarias.TabIndex = 50;
            this.gcPortarias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPortarias});
            // 
            // BSPortariaDTO
            // 
            this.BSPortariaDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_PortariaDTO);
            // 
            // gvPortarias
            // 
            this.gvPortarias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colNomePC});
            this.gvPortarias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPortarias.GridControl = this.gcPortarias;
            this.gvPortarias.Name = "gvPortarias";
            this.gvPortarias.OptionsBehavior.Editable = false;
            this.gvPortarias.OptionsBehavior.ReadOnly = true;
            this.gvPortarias.OptionsView.ShowGroupPanel = false;
            this.gvPortarias.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPortarias_RowClick);
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colNomePC
            // 
            this.colNomePC.Caption = "Nome do PC";
            this.colNomePC.FieldName = "NomePC";
            this.colNomePC.Name = "colNomePC";
            this.colNomePC.Visible = true;
            this.colNomePC.VisibleIndex = 1;
            // 
            // frmPortaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 433);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPortaria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE PORTARIAS";
            this.Load += new System.EventHandler(this.frmPortaria_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPortarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPortariaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPortarias)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtNomePC;
        private DevExpress.XtraEditors.LabelControl lblNomePC;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcPortarias;
        private System.Windows.Forms.BindingSource BSPortariaDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPortarias;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePC;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
