namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRNotificacoes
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
            this.gcNotificacoes = new DevExpress.XtraGrid.GridControl();
            this.BSNotificacaoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvNotificacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataCriacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoNotificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataEncerramento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResumo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotificacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSNotificacaoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotificacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcNotificacoes, 0, 2);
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
            // gcNotificacoes
            // 
            this.gcNotificacoes.DataSource = this.BSNotificacaoDTO;
            this.gcNotificacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNotificacoes.MainView = this.gvNotificacoes;
            this.gcNotificacoes.Name = "gcNotificacoes";
            this.gcNotificacoes.TabIndex = 50;
            this.gcNotificacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotificacoes});
            // 
            // BSNotificacaoDTO
            // 
            this.BSNotificacaoDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_NotificacaoDTO);
            // 
            // gvNotificacoes
            // 
            this.gvNotificacoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataCriacao,
            this.colTitulo,
            this.colDescricao,
            this.colTipoNotificacao,
            this.colUsuario,
            this.colStatus,
            this.colDataEncerramento,
            this.colResumo});
            this.gvNotificacoes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvNotificacoes.GridControl = this.gcNotificacoes;
            this.gvNotificacoes.Name = "gvNotificacoes";
            this.gvNotificacoes.OptionsBehavior.Editable = false;
            this.gvNotificacoes.OptionsBehavior.ReadOnly = true;
            this.gvNotificacoes.OptionsView.ShowGroupPanel = false;
            // 
            // colDataCriacao
            // 
            this.colDataCriacao.Caption = "Criação";
            this.colDataCriacao.DisplayFormat.FormatString = "G";
            this.colDataCriacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCriacao.FieldName = "DataCriacao";
            this.colDataCriacao.Name = "colDataCriacao";
            this.colDataCriacao.Visible = true;
            this.colDataCriacao.VisibleIndex = 0;
            // 
            // colTitulo
            // 
            this.colTitulo.Caption = "Título";
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colTipoNotificacao
            // 
            this.colTipoNotificacao.Caption = "Tipo";
            this.colTipoNotificacao.FieldName = "TipoNotificacao";
            this.colTipoNotificacao.Name = "colTipoNotificacao";
            this.colTipoNotificacao.Visible = true;
            this.colTipoNotificacao.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuário";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 4;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // colDataEncerramento
            // 
            this.colDataEncerramento.Caption = "Encerramento";
            this.colDataEncerramento.DisplayFormat.FormatString = "G";
            this.colDataEncerramento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataEncerramento.FieldName = "DataEncerramento";
            this.colDataEncerramento.Name = "colDataEncerramento";
            this.colDataEncerramento.Visible = true;
            this.colDataEncerramento.VisibleIndex = 6;
            // 
            // colResumo
            // 
            this.colResumo.Caption = "Resumo";
            this.colResumo.FieldName = "Resumo";
            this.colResumo.Name = "colResumo";
            this.colResumo.Visible = true;
            this.colResumo.VisibleIndex = 7;
            // 
            // frmRNotificacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 433);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRNotificacoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE NOTIFICAÇÕES";
            this.Load += new System.EventHandler(this.frmRNotificacoes_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotificacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSNotificacaoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotificacoes)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gcNotificacoes;
        private System.Windows.Forms.BindingSource BSNotificacaoDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNotificacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCriacao;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoNotificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataEncerramento;
        private DevExpress.XtraGrid.Columns.GridColumn colResumo;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
