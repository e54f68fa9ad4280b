namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRVagas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRVagas));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcVagas = new DevExpress.XtraGrid.GridControl();
            this.BSVagaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVagas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBloco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDUnidade1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmUso1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlacaVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEmUso = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lvVagas = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colCodigo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colCodigoCliente = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colIDBloco = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colIDBloco = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colIDUnidade = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colIDUnidade = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colBloco = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colBloco = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colUnidade = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colUnidade = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colDescricao = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colDescricao = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colEmUso = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colEmUso = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colCodigoVeiculo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVagas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVagaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVagas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEmUso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvVagas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIDBloco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIDUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBloco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEmUso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigoVeiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcVagas, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(327, 521);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcVagas
            // 
            this.gcVagas.DataSource = this.BSVagaDTO;
            this.gcVagas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVagas.Location = new System.Drawing.Point(3, 3);
            this.gcVagas.MainView = this.gvVagas;
            this.gcVagas.Name = "gcVagas";
            this.gcVagas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEmUso});
            this.gcVagas.Size = new System.Drawing.Size(778, 505);
            this.gcVagas.TabIndex = 1;
            this.gcVagas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVagas,
            this.lvVagas});
            // 
            // BSVagaDTO
            // 
            this.BSVagaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VagaDTO);
            // 
            // gvVagas
            // 
            this.gvVagas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo1,
            this.colCodigoCliente1,
            this.colIDBloco1,
            this.colIDUnidade1,
            this.colBloco1,
            this.colUnidade1,
            this.colDescricao1,
            this.colEmUso1,
            this.colCodigoVeiculo1,
            this.colPlacaVeiculo,
            this.colResponsavel});
            this.gvVagas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVagas.GridControl = this.gcVagas;
            this.gvVagas.Name = "gvVagas";
            this.gvVagas.OptionsBehavior.Editable = false;
            this.gvVagas.OptionsBehavior.ReadOnly = true;
            this.gvVagas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVagas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVagas.OptionsView.ColumnAutoWidth = false;
            this.gvVagas.OptionsView.ShowAutoFilterRow = true;
            this.gvVagas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gvVagas.OptionsView.ShowGroupPanel = false;
            this.gvVagas.OptionsView.ShowViewCaption = true;
            this.gvVagas.ViewCaption = "LISTA DE VAGAS";
            this.gvVagas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvVagas_RowStyle);
            // 
            // colCodigo1
            // 
            this.colCodigo1.FieldName = "Codigo";
            this.colCodigo1.Name = "colCodigo1";
            this.colCodigo1.Visible = true;
            this.colCodigo1.VisibleIndex = 0;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            this.colCodigoCliente1.Visible = true;
            this.colCodigoCliente1.VisibleIndex = 1;
            // 
            // colIDBloco1
            // 
            this.colIDBloco1.FieldName = "IDBloco";
            this.colIDBloco1.Name = "colIDBloco1";
            this.colIDBloco1.Visible = true;
            this.colIDBloco1.VisibleIndex = 2;
            // 
            // colIDUnidade1
            // 
            this.colIDUnidade1.FieldName = "IDUnidade";
            this.colIDUnidade1.Name = "colIDUnidade1";
            this.colIDUnidade1.Visible = true;
            this.colIDUnidade1.VisibleIndex = 3;
            // 
            // colBloco1
            // 
            this.colBloco1.FieldName = "Bloco";
            this.colBloco1.Name = "colBloco1";
            this.colBloco1.Visible = true;
            this.colBloco1.VisibleIndex = 4;
            // 
            // colUnidade1
            // 
            this.colUnidade1.FieldName = "Unidade";
            this.colUnidade1.Name = "colUnidade1";
            this.colUnidade1.Visible = true;
            this.colUnidade1.VisibleIndex = 5;
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 6;
            // 
            // colEmUso1
            // 
            this.colEmUso1.FieldName = "EmUso";
            this.colEmUso1.Name = "colEmUso1";
            this.colEmUso1.Visible = true;
            this.colEmUso1.VisibleIndex = 7;
            // 
            // colCodigoVeiculo1
            // 
            this.colCodigoVeiculo1.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo1.Name = "colCodigoVeiculo1";
            // 
            // colPlacaVeiculo
            // 
            this.colPlacaVeiculo.Caption = "Placa Veiculo";
            this.colPlacaVeiculo.FieldName = "PlacaVeiculo";
            this.colPlacaVeiculo.Name = "colPlacaVeiculo";
            this.colPlacaVeiculo.Visible = true;
            this.colPlacaVeiculo.VisibleIndex = 8;
            // 
            // colResponsavel
            // 
            this.colResponsavel.Caption = "Responsavel";
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 9;
            // 
            // repositoryItemCheckEmUso
            // 
            this.repositoryItemCheckEmUso.AutoHeight = false;
            this.repositoryItemCheckEmUso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemCheckEmUso.Name = "repositoryItemCheckEmUso";
            // 
            // lvVagas
            // 
            this.lvVagas.CardCaptionFormat = " ";
            this.lvVagas.CardMinSize = new System.Drawing.Size(176, 129);
            this.lvVagas.CardVertInterval = 5;
            this.lvVagas.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colIDBloco,
            this.colIDUnidade,
            this.colBloco,
            this.colUnidade,
            this.colDescricao,
            this.colEmUso,
            this.colCodigoVeiculo});
            this.lvVagas.GridControl = this.gcVagas;
            this.lvVagas.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colCodigo,
            this.layoutViewField_colCodigoCliente,
            this.layoutViewField_colIDBloco,
            this.layoutViewField_colIDUnidade,
            this.layoutViewField_colCodigoVeiculo});
            this.lvVagas.Name = "lvVagas";
            this.lvVagas.OptionsBehavior.Editable = false;
            this.lvVagas.OptionsBehavior.ReadOnly = true;
            this.lvVagas.OptionsItemText.TextToControlDistance = 0;
            this.lvVagas.OptionsView.ShowCardCaption = false;
            this.lvVagas.OptionsView.ShowCardExpandButton = false;
            this.lvVagas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.lvVagas.OptionsView.ShowHeaderPanel = false;
            this.lvVagas.OptionsView.ShowViewCaption = true;
            this.lvVagas.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.lvVagas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBloco, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lvVagas.TemplateCard = this.layoutViewCard1;
            this.lvVagas.ViewCaption = "LISTA DE VAGAS";
            this.lvVagas.CustomCardStyle += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCardStyleEventHandler(this.lvVagas_CustomCardStyle);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.LayoutViewField = this.layoutViewField_colCodigo;
            this.colCodigo.Name = "colCodigo";
            // 
            // layoutViewField_colCodigo
            // 
            this.layoutViewField_colCodigo.EditorPreferredWidth = 20;
            this.layoutViewField_colCodigo.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colCodigo.Name = "layoutViewField_colCodigo";
            this.layoutViewField_colCodigo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colCodigo.Size = new System.Drawing.Size(280, 120);
            this.layoutViewField_colCodigo.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colCodigo.TextSize = new System.Drawing.Size(73, 13);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.LayoutViewField = this.layoutViewField_colCodigoCliente;
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // layoutViewField_colCodigoCliente
            // 
            this.layoutViewField_colCodigoCliente.EditorPreferredWidth = 20;
            this.layoutViewField_colCodigoCliente.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colCodigoCliente.Name = "layoutViewField_colCodigoCliente";
            this.layoutViewField_colCodigoCliente.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colCodigoCliente.Size = new System.Drawing.Size(280, 120);
            this.layoutViewField_colCodigoCliente.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colCodigoCliente.TextSize = new System.Drawing.Size(73, 13);
            // 
            // colIDBloco
            // 
            this.colIDBloco.FieldName = "IDBloco";
            this.colIDBloco.LayoutViewField = this.layoutViewField_colIDBloco;
            this.colIDBloco.Name = "colIDBloco";
            // 
            // layoutViewField_colIDBloco
            // 
            this.layoutViewField_colIDBloco.EditorPreferredWidth = 20;
            this.layoutViewField_colIDBloco.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colIDBloco.Name = "layoutViewField_colIDBloco";
            this.layoutViewField_colIDBloco.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colIDBloco.Size = new System.Drawing.Size(280, 120);
            this.layoutViewField_colIDBloco.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colIDBloco.TextSize = new System.Drawing.Size(73, 13);
            // 
            // colIDUnidade
            // 
            this.colIDUnidade.FieldName = "IDUnidade";
            this.colIDUnidade.LayoutViewField = this.layoutViewField_colIDUnidade;
            this.colIDUnidade.Name = "colIDUnidade";
            // 
            // layoutViewField_colIDUnidade
            // 
            this.layoutViewField_colIDUnidade.EditorPreferredWidth = 20;
            this.layoutViewField_colIDUnidade.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colIDUnidade.Name = "layoutViewField_colIDUnidade";
            this.layoutViewField_colIDUnidade.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colIDUnidade.Size = new System.Drawing.Size(280, 120);
            this.layoutViewField_colIDUnidade.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colIDUnidade.TextSize = new System.Drawing.Size(73, 13);
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.LayoutViewField = this.layoutViewField_colBloco;
            this.colBloco.Name = "colBloco";
            // 
            // layoutViewField_colBloco
            // 
            this.layoutViewField_colBloco.EditorPreferredWidth = 77;
            this.layoutViewField_colBloco.Location = new System.Drawing.Point(0, 40);
            this.layoutViewField_colBloco.Name = "layoutViewField_colBloco";
            this.layoutViewField_colBloco.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colBloco.Size = new System.Drawing.Size(140, 40);
            this.layoutViewField_colBloco.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colBloco.TextSize = new System.Drawing.Size(43, 13);
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.LayoutViewField = this.layoutViewField_colUnidade;
            this.colUnidade.Name = "colUnidade";
            // 
            // layoutViewField_colUnidade
            // 
            this.layoutViewField_colUnidade.EditorPreferredWidth = 77;
            this.layoutViewField_colUnidade.Location = new System.Drawing.Point(140, 40);
            this.layoutViewField_colUnidade.Name = "layoutViewField_colUnidade";
            this.layoutViewField_colUnidade.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colUnidade.Size = new System.Drawing.Size(140, 40);
            this.layoutViewField_colUnidade.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colUnidade.TextSize = new System.Drawing.Size(43, 13);
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.LayoutViewField = this.layoutViewField_colDescricao;
            this.colDescricao.Name = "colDescricao";
            // 
            // layoutViewField_colDescricao
            // 
            this.layoutViewField_colDescricao.EditorPreferredWidth = 260;
            this.layoutViewField_colDescricao.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colDescricao.Name = "layoutViewField_colDescricao";
            this.layoutViewField_colDescricao.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colDescricao.Size = new System.Drawing.Size(280, 40);
            this.layoutViewField_colDescricao.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colDescricao.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colDescricao.TextVisible = false;
            // 
            // colEmUso
            // 
            this.colEmUso.ColumnEdit = this.repositoryItemCheckEmUso;
            this.colEmUso.FieldName = "EmUso";
            this.colEmUso.LayoutViewField = this.layoutViewField_colEmUso;
            this.colEmUso.Name = "colEmUso";
            this.colEmUso.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // layoutViewField_colEmUso
            // 
            this.layoutViewField_colEmUso.EditorPreferredWidth = 217;
            this.layoutViewField_colEmUso.Location = new System.Drawing.Point(0, 80);
            this.layoutViewField_colEmUso.Name = "layoutViewField_colEmUso";
            this.layoutViewField_colEmUso.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colEmUso.Size = new System.Drawing.Size(280, 39);
            this.layoutViewField_colEmUso.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colEmUso.TextSize = new System.Drawing.Size(43, 13);
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.LayoutViewField = this.layoutViewField_colCodigoVeiculo;
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // layoutViewField_colCodigoVeiculo
            // 
            this.layoutViewField_colCodigoVeiculo.EditorPreferredWidth = 20;
            this.layoutViewField_colCodigoVeiculo.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colCodigoVeiculo.Name = "layoutViewField_colCodigoVeiculo";
            this.layoutViewField_colCodigoVeiculo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colCodigoVeiculo.Size = new System.Drawing.Size(280, 120);
            this.layoutViewField_colCodigoVeiculo.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewField_colCodigoVeiculo.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colDescricao,
            this.layoutViewField_colBloco,
            this.layoutViewField_colUnidade,
            this.layoutViewField_colEmUso});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // frmRVagas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRVagas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE VAGAS";
            this.Load += new System.EventHandler(this.frmRVagas_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVagas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVagaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVagas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEmUso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvVagas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIDBloco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colIDUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBloco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colEmUso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colCodigoVeiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcVagas;
        private System.Windows.Forms.BindingSource BSVagaDTO;
        private DevExpress.XtraGrid.Views.Layout.LayoutView lvVagas;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colCodigo;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colIDBloco;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colIDUnidade;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colBloco;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colUnidade;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colDescricao;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colEmUso;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCodigo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCodigoCliente;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colIDBloco;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colIDUnidade;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colBloco;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colUnidade;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEmUso;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colEmUso;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colCodigoVeiculo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVagas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBloco1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade1;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmUso1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlacaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
    }
}
