namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRLogs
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
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblInicial = new DevExpress.XtraEditors.LabelControl();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblFinal = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcLogs = new DevExpress.XtraGrid.GridControl();
            this.BSLOGDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeTela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAntes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLOGDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcLogs, 0, 2);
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
            this.gpDados.Controls.Add(this.lblInicial);
            this.gpDados.Controls.Add(this.dtInicial);
            this.gpDados.Controls.Add(this.lblFinal);
            this.gpDados.Controls.Add(this.dtFinal);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "FILTROS";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnConsultar);
            this.flpBotoes.Controls.Add(this.btnImprimir);
            // 
            // lblInicial
            // 
            this.lblInicial.Location = new System.Drawing.Point(10, 33);
            this.lblInicial.Name = "lblInicial";
            this.lblInicial.Text = "Data inicial";
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Location = new System.Drawing.Point(140, 30);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(242, 20);
            this.dtInicial.TabIndex = 1;
            // 
            // lblFinal
            // 
            this.lblFinal.Location = new System.Drawing.Point(392, 33);
            this.lblFinal.Name = "lblFinal";
            this.lblFinal.Text = "Data final";
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Location = new System.Drawing.Point(522, 30);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(242, 20);
            this.dtFinal.TabIndex = 2;
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(130, 30);
            this.btnConsultar.TabIndex = 100;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 101;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcLogs
            // 
            this.gcLogs.DataSource = this.BSLOGDTO;
            this.gcLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLogs.MainView = this.gvLogs;
            this.gcLogs.Name = "gcLogs";
            this.gcLogs.TabIndex = 50;
            this.gcLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogs});
            // 
            // BSLOGDTO
            // 
            this.BSLOGDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_LOGDTO);
            // 
            // gvLogs
            // 
            this.gvLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataHora,
            this.colNomeUsuario,
            this.colNomeTela,
            this.colModulo,
            this.colObservacao,
            this.colAntes,
            this.colDepois,
            this.colPC});
            this.gvLogs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLogs.GridControl = this.gcLogs;
            this.gvLogs.Name = "gvLogs";
            this.gvLogs.OptionsBehavior.Editable = false;
            this.gvLogs.OptionsBehavior.ReadOnly = true;
            this.gvLogs.OptionsView.ShowGroupPanel = false;
            // 
            // colDataHora
            // 
            this.colDataHora.Caption = "Data/Hora";
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 0;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.Caption = "Usuário";
            this.colNomeUsuario.FieldName = "NomeUsuario";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.Visible = true;
            this.colNomeUsuario.VisibleIndex = 1;
            // 
            // colNomeTela
            // 
            this.colNomeTela.Caption = "Tela";
            this.colNomeTela.FieldName = "NomeTela";
            this.colNomeTela.Name = "colNomeTela";
            this.colNomeTela.Visible = true;
            this.colNomeTela.VisibleIndex = 2;
            // 
            // colModulo
            // 
            this.colModulo.Caption = "Módulo";
            this.colModulo.FieldName = "Modulo";
            this.colModulo.Name = "colModulo";
            this.colModulo.Visible = true;
            this.colModulo.VisibleIndex = 3;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observação";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 4;
            // 
            // colAntes
            // 
            this.colAntes.Caption = "Antes";
            this.colAntes.FieldName = "Antes";
            this.colAntes.Name = "colAntes";
            this.colAntes.Visible = true;
            this.colAntes.VisibleIndex = 5;
            // 
            // colDepois
            // 
            this.colDepois.Caption = "Depois";
            this.colDepois.FieldName = "Depois";
            this.colDepois.Name = "colDepois";
            this.colDepois.Visible = true;
            this.colDepois.VisibleIndex = 6;
            // 
            // colPC
            // 
            this.colPC.Caption = "PC";
            this.colPC.FieldName = "PC";
            this.colPC.Name = "colPC";
            this.colPC.Visible = true;
            this.colPC.VisibleIndex = 7;
            // 
            // frmRLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 433);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE LOGS";
            this.Load += new System.EventHandler(this.frmRLogs_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLOGDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.LabelControl lblInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.LabelControl lblFinal;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcLogs;
        private System.Windows.Forms.BindingSource BSLOGDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogs;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeTela;
        private DevExpress.XtraGrid.Columns.GridColumn colModulo;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colAntes;
        private DevExpress.XtraGrid.Columns.GridColumn colDepois;
        private DevExpress.XtraGrid.Columns.GridColumn colPC;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
