namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRAcessos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRAcessos));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcAcessos = new DevExpress.XtraGrid.GridControl();
            this.BSAcessosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvAcessos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraGerou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemNomeVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemRgVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).BeginInit();
            this.gpFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpFiltros, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcAcessos, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // gpFiltros
            // 
            this.gpFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpFiltros.AppearanceCaption.Options.UseFont = true;
            this.gpFiltros.AppearanceCaption.Options.UseTextOptions = true;
            this.gpFiltros.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpFiltros.Controls.Add(this.btnConsultar);
            this.gpFiltros.Controls.Add(this.dtFinal);
            this.gpFiltros.Controls.Add(this.dtInicial);
            this.gpFiltros.Controls.Add(this.labelControl2);
            this.gpFiltros.Controls.Add(this.labelControl1);
            this.gpFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFiltros.Location = new System.Drawing.Point(3, 3);
            this.gpFiltros.Name = "gpFiltros";
            this.gpFiltros.Size = new System.Drawing.Size(778, 74);
            this.gpFiltros.TabIndex = 0;
            this.gpFiltros.Text = "FILTROS";
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnConsultar.Location = new System.Drawing.Point(643, 37);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(130, 30);
            this.btnConsultar.TabIndex = 4;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Location = new System.Drawing.Point(115, 42);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Size = new System.Drawing.Size(100, 20);
            this.dtFinal.TabIndex = 3;
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Location = new System.Drawing.Point(9, 42);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Size = new System.Drawing.Size(100, 20);
            this.dtInicial.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(115, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Data final";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Data inicial";
            // 
            // gcAcessos
            // 
            this.gcAcessos.DataSource = this.BSAcessosDTO;
            this.gcAcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAcessos.Location = new System.Drawing.Point(3, 83);
            this.gcAcessos.MainView = this.gvAcessos;
            this.gcAcessos.Name = "gcAcessos";
            this.gcAcessos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNomeVisitante,
            this.repositoryItemRgVisitante,
            this.repositoryItemStatus});
            this.gcAcessos.Size = new System.Drawing.Size(778, 425);
            this.gcAcessos.TabIndex = 1;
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
            this.colCodigoAcesso,
            this.colCodigoCliente,
            this.colBloco,
            this.colUnidade,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricaoEquipamento,
            this.colCodigoPessoa,
            this.colNomePessoa,
            this.colDataHora,
            this.colObservacao,
            this.colCodigoImagem,
            this.colCard,
            this.colDataHoraGerou,
            this.colLeitora});
            this.gvAcessos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAcessos.GridControl = this.gcAcessos;
            this.gvAcessos.Name = "gvAcessos";
            this.gvAcessos.OptionsBehavior.Editable = false;
            this.gvAcessos.OptionsBehavior.ReadOnly = true;
            this.gvAcessos.OptionsDetail.EnableMasterViewMode = false;
            this.gvAcessos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAcessos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvAcessos.OptionsView.ColumnAutoWidth = false;
            this.gvAcessos.OptionsView.ShowAutoFilterRow = true;
            this.gvAcessos.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoAcesso
            // 
            this.colCodigoAcesso.FieldName = "CodigoAcesso";
            this.colCodigoAcesso.Name = "colCodigoAcesso";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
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
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 0;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.FieldName = "DescricaoEquipamento";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 1;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colNomePessoa
            // 
            this.colNomePessoa.FieldName = "NomePessoa";
            this.colNomePessoa.Name = "colNomePessoa";
            this.colNomePessoa.Visible = true;
            this.colNomePessoa.VisibleIndex = 4;
            // 
            // colDataHora
            // 
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 5;
            // 
            // colObservacao
            // 
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 6;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colCard
            // 
            this.colCard.FieldName = "Card";
            this.colCard.Name = "colCard";
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 7;
            // 
            // colDataHoraGerou
            // 
            this.colDataHoraGerou.DisplayFormat.FormatString = "G";
            this.colDataHoraGerou.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraGerou.FieldName = "DataHoraGerou";
            this.colDataHoraGerou.Name = "colDataHoraGerou";
            // 
            // colLeitora
            // 
            this.colLeitora.FieldName = "Leitora";
            this.colLeitora.Name = "colLeitora";
            this.colLeitora.Visible = true;
            this.colLeitora.VisibleIndex = 8;
            // 
            // repositoryItemNomeVisitante
            // 
            this.repositoryItemNomeVisitante.AutoHeight = false;
            this.repositoryItemNomeVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNomeVisitante.Name = "repositoryItemNomeVisitante";
            // 
            // repositoryItemRgVisitante
            // 
            this.repositoryItemRgVisitante.AutoHeight = false;
            this.repositoryItemRgVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRgVisitante.Name = "repositoryItemRgVisitante";
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(327, 521);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmRAcessos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRAcessos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE ACESSOS";
            this.Load += new System.EventHandler(this.frmRAcessos_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).EndInit();
            this.gpFiltros.ResumeLayout(false);
            this.gpFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSAcessosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.GroupControl gpFiltros;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcessos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemNomeVisitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemRgVisitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
        private System.Windows.Forms.BindingSource BSAcessosDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerou;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
    }
}
