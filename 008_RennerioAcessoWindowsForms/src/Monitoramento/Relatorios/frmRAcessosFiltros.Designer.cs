namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRAcessosFiltros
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
            this.tmHoraInicial = new DevExpress.XtraEditors.TimeEdit();
            this.lblHoraInicial = new DevExpress.XtraEditors.LabelControl();
            this.tmHoraFinal = new DevExpress.XtraEditors.TimeEdit();
            this.lblHoraFinal = new DevExpress.XtraEditors.LabelControl();
            this.ckFiltrarHorario = new DevExpress.XtraEditors.CheckEdit();
            this.clDiasSemana = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lblDiasSemana = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcAcessos = new DevExpress.XtraGrid.GridControl();
            this.BSAcessosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHoraInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHoraFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltrarHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDiasSemana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcAcessos, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 259F));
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
            this.gpDados.Controls.Add(this.lblHoraInicial);
            this.gpDados.Controls.Add(this.tmHoraInicial);
            this.gpDados.Controls.Add(this.lblHoraFinal);
            this.gpDados.Controls.Add(this.tmHoraFinal);
            this.gpDados.Controls.Add(this.ckFiltrarHorario);
            this.gpDados.Controls.Add(this.lblDiasSemana);
            this.gpDados.Controls.Add(this.clDiasSemana);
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
            // lblHoraInicial
            // 
            this.lblHoraInicial.Location = new System.Drawing.Point(10, 61);
            this.lblHoraInicial.Name = "lblHoraInicial";
            this.lblHoraInicial.Text = "Hora inicial";
            // 
            // tmHoraInicial
            // 
            this.tmHoraInicial.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.tmHoraInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmHoraInicial.Location = new System.Drawing.Point(140, 58);
            this.tmHoraInicial.Name = "tmHoraInicial";
            this.tmHoraInicial.Size = new System.Drawing.Size(242, 20);
            this.tmHoraInicial.TabIndex = 3;
            // 
            // lblHoraFinal
            // 
            this.lblHoraFinal.Location = new System.Drawing.Point(392, 61);
            this.lblHoraFinal.Name = "lblHoraFinal";
            this.lblHoraFinal.Text = "Hora final";
            // 
            // tmHoraFinal
            // 
            this.tmHoraFinal.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.tmHoraFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tmHoraFinal.Location = new System.Drawing.Point(522, 58);
            this.tmHoraFinal.Name = "tmHoraFinal";
            this.tmHoraFinal.Size = new System.Drawing.Size(242, 20);
            this.tmHoraFinal.TabIndex = 4;
            // 
            // ckFiltrarHorario
            // 
            this.ckFiltrarHorario.Properties.Caption = "Filtrar pelo horário";
            this.ckFiltrarHorario.Location = new System.Drawing.Point(140, 86);
            this.ckFiltrarHorario.Name = "ckFiltrarHorario";
            this.ckFiltrarHorario.Size = new System.Drawing.Size(242, 20);
            this.ckFiltrarHorario.TabIndex = 5;
            // 
            // lblDiasSemana
            // 
            this.lblDiasSemana.Location = new System.Drawing.Point(10, 117);
            this.lblDiasSemana.Name = "lblDiasSemana";
            this.lblDiasSemana.Text = "Dias da semana";
            // 
            // clDiasSemana
            // 
            this.clDiasSemana.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Segunda-feira"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Terça-feira"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Quarta-feira"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Quinta-feira"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sexta-feira"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Sábado"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Domingo")});
            this.clDiasSemana.Location = new System.Drawing.Point(140, 114);
            this.clDiasSemana.Name = "clDiasSemana";
            this.clDiasSemana.Size = new System.Drawing.Size(250, 110);
            this.clDiasSemana.TabIndex = 6;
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
            // gcAcessos
            // 
            this.gcAcessos.DataSource = this.BSAcessosDTO;
            this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcessos.MainView = this.gvAcessos;
            this.gcAcessos.Name = "gcAcessos";
            this.gcAcessos.TabIndex = 50;
            this.gcAcessos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAcessos});
            // 
            // BSAcessosDTO
            // 
            this.BSAcessosDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_AcessosDTO);
            // 
            // gvAcessos
            // 
            this.gvAcessos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoEquipamento,
            this.colDescricaoEquipamento,
            this.colBloco,
            this.colUnidade,
            this.colNomePessoa,
            this.colDataHora,
            this.colObservacao,
            this.colCard,
            this.colLeitora});
            this.gvAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAcessos.GridControl = this.gcAcessos;
            this.gvAcessos.Name = "gvAcessos";
            this.gvAcessos.OptionsBehavior.Editable = false;
            this.gvAcessos.OptionsBehavior.ReadOnly = true;
            this.gvAcessos.OptionsView.ShowGroupPanel = false;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.Caption = "Tipo equipamento";
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 0;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.Caption = "Equipamento";
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 1;
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 2;
            // 
            // colUnidade
            // 
            this.colUnidade.Caption = "Unidade";
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 3;
            // 
            // colNomePessoa
            // 
            this.colNomePessoa.Caption = "Pessoa";
            this.colNomePessoa.FieldName = "NomePessoa";
            this.colNomePessoa.Name = "colNomePessoa";
            this.colNomePessoa.Visible = true;
            this.colNomePessoa.VisibleIndex = 4;
            // 
            // colDataHora
            // 
            this.colDataHora.Caption = "Data/Hora";
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observação";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 6;
            // 
            // colCard
            // 
            this.colCard.Caption = "Cartão";
            this.colCard.FieldName = "Card";
            this.colCard.Name = "colCard";
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 7;
            // 
            // colLeitora
            // 
            this.colLeitora.Caption = "Leitora";
            this.colLeitora.FieldName = "Leitora";
            this.colLeitora.Name = "colLeitora";
            this.colLeitora.Visible = true;
            this.colLeitora.VisibleIndex = 8;
            // 
            // frmRAcessosFiltros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 600);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRAcessosFiltros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE ACESSOS COM FILTROS";
            this.Load += new System.EventHandler(this.frmRAcessosFiltros_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHoraInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHoraFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckFiltrarHorario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDiasSemana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.LabelControl lblInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.LabelControl lblFinal;
        private DevExpress.XtraEditors.TimeEdit tmHoraInicial;
        private DevExpress.XtraEditors.LabelControl lblHoraInicial;
        private DevExpress.XtraEditors.TimeEdit tmHoraFinal;
        private DevExpress.XtraEditors.LabelControl lblHoraFinal;
        private DevExpress.XtraEditors.CheckEdit ckFiltrarHorario;
        private DevExpress.XtraEditors.CheckedListBoxControl clDiasSemana;
        private DevExpress.XtraEditors.LabelControl lblDiasSemana;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcAcessos;
        private System.Windows.Forms.BindingSource BSAcessosDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcessos;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
