namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRHistoricoBloqueios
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
            this.gcHistorico = new DevExpress.XtraGrid.GridControl();
            this.BSHistoricoBloqueioDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvHistorico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetalhes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlteradoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoBloqueioDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistorico)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcHistorico, 0, 2);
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
            // gcHistorico
            // 
            this.gcHistorico.DataSource = this.BSHistoricoBloqueioDTO;
            this.gcHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistorico.MainView = this.gvHistorico;
            this.gcHistorico.Name = "gcHistorico";
            this.gcHistorico.TabIndex = 50;
            this.gcHistorico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistorico});
            // 
            // BSHistoricoBloqueioDTO
            // 
            this.BSHistoricoBloqueioDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_HistoricoBloqueioDTO);
            // 
            // gvHistorico
            // 
            this.gvHistorico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataCadastro,
            this.colStatus,
            this.colMotivo,
            this.colDetalhes,
            this.colAlteradoPor,
            this.colCodigoPessoa,
            this.colCodigoVeiculo});
            this.gvHistorico.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvHistorico.GridControl = this.gcHistorico;
            this.gvHistorico.Name = "gvHistorico";
            this.gvHistorico.OptionsBehavior.Editable = false;
            this.gvHistorico.OptionsBehavior.ReadOnly = true;
            this.gvHistorico.OptionsView.ShowGroupPanel = false;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.Caption = "Data";
            this.colDataCadastro.DisplayFormat.FormatString = "G";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 0;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            // 
            // colMotivo
            // 
            this.colMotivo.Caption = "Motivo";
            this.colMotivo.FieldName = "Motivo";
            this.colMotivo.Name = "colMotivo";
            this.colMotivo.Visible = true;
            this.colMotivo.VisibleIndex = 2;
            // 
            // colDetalhes
            // 
            this.colDetalhes.Caption = "Detalhes";
            this.colDetalhes.FieldName = "Detalhes";
            this.colDetalhes.Name = "colDetalhes";
            this.colDetalhes.Visible = true;
            this.colDetalhes.VisibleIndex = 3;
            // 
            // colAlteradoPor
            // 
            this.colAlteradoPor.Caption = "Alterado por";
            this.colAlteradoPor.FieldName = "AlteradoPor";
            this.colAlteradoPor.Name = "colAlteradoPor";
            this.colAlteradoPor.Visible = true;
            this.colAlteradoPor.VisibleIndex = 4;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.Caption = "Pessoa";
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Visible = true;
            this.colCodigoPessoa.VisibleIndex = 5;
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.Caption = "Veículo";
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            this.colCodigoVeiculo.Visible = true;
            this.colCodigoVeiculo.VisibleIndex = 6;
            // 
            // frmRHistoricoBloqueios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 433);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRHistoricoBloqueios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE HISTÓRICO DE BLOQUEIOS";
            this.Load += new System.EventHandler(this.frmRHistoricoBloqueios_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSHistoricoBloqueioDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistorico)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gcHistorico;
        private System.Windows.Forms.BindingSource BSHistoricoBloqueioDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalhes;
        private DevExpress.XtraGrid.Columns.GridColumn colAlteradoPor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
