namespace Rennerio.Acesso.WindowsForms
{
    partial class frmImportador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportador));
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpBicicletas = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pgbStatusBicicleta = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcBicicletas = new DevExpress.XtraGrid.GridControl();
            this.gvBicicletas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBicicletaBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBicicletaUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBicicletaDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBicicletaCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBicicletaMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtFileNameBicicleta = new DevExpress.XtraEditors.TextEdit();
            this.btnCarregarExcelBicicletas = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarBicicletas = new DevExpress.XtraEditors.SimpleButton();
            this.xtpPets = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pgbStatusPets = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcPets = new DevExpress.XtraGrid.GridControl();
            this.gvPets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPetsBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPetsUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPestNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPetsTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPetRaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPetsPorte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtFileNamePets = new DevExpress.XtraEditors.TextEdit();
            this.btnCarregarExcelPets = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarPets = new DevExpress.XtraEditors.SimpleButton();
            this.xtpPrestadores = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pgbStatusPrestador = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcPrestadores = new DevExpress.XtraGrid.GridControl();
            this.gvPrestadores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrestDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrestNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrestEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtFileNamePrestadores = new DevExpress.XtraEditors.TextEdit();
            this.btnCarregarExcelPrestador = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarPrestador = new DevExpress.XtraEditors.SimpleButton();
            this.xtpDispositivos = new DevExpress.XtraTab.XtraTabPage();
            this.tlpDispositivos = new System.Windows.Forms.TableLayoutPanel();
            this.pgbStatusDispositivos = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcDispositivos = new DevExpress.XtraGrid.GridControl();
            this.gvDispositivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDispoBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispoUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispoTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispoMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispoFacility = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispoObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtFileNameDispositivos = new DevExpress.XtraEditors.TextEdit();
            this.btnCarregarExcelDispositivos = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarDispositivosSelecionados = new DevExpress.XtraEditors.SimpleButton();
            this.xtpVeiculos = new DevExpress.XtraTab.XtraTabPage();
            this.tlpVeiculos = new System.Windows.Forms.TableLayoutPanel();
            this.pgbStatusVeiculos = new DevExpress.XtraEditors.ProgressBarControl();
            this.gcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVeicBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeicUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeicPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeicMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeicModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeicCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtFileNameVeiculos = new DevExpress.XtraEditors.TextEdit();
            this.btnCarregarExcelVeiculos = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarVeiculosSelecionadas = new DevExpress.XtraEditors.SimpleButton();
            this.xtpPessoas = new DevExpress.XtraTab.XtraTabPage();
            this.tlpPessoas = new System.Windows.Forms.TableLayoutPanel();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPessoaBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaTipoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaResidencial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaRecado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtFileNameArquivo = new DevExpress.XtraEditors.TextEdit();
            this.btnCarregarExcelPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarPessoasSelecionadas = new DevExpress.XtraEditors.SimpleButton();
            this.pgbStatusPessoas = new DevExpress.XtraEditors.ProgressBarControl();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpBicicletas.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusBicicleta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBicicletas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBicicletas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameBicicleta.Properties)).BeginInit();
            this.xtpPets.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusPets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNamePets.Properties)).BeginInit();
            this.xtpPrestadores.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusPrestador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrestadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrestadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNamePrestadores.Properties)).BeginInit();
            this.xtpDispositivos.SuspendLayout();
            this.tlpDispositivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusDispositivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameDispositivos.Properties)).BeginInit();
            this.xtpVeiculos.SuspendLayout();
            this.tlpVeiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusVeiculos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameVeiculos.Properties)).BeginInit();
            this.xtpPessoas.SuspendLayout();
            this.tlpPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusPessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdExcel
            // 
            this.ofdExcel.DefaultExt = "Excel |*.xlsx;";
            this.ofdExcel.FileName = "Arquivo XLSX";
            this.ofdExcel.Title = "Planilha de importação";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Marca";
            this.gridColumn5.FieldName = "Marca";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // xtpBicicletas
            // 
            this.xtpBicicletas.Controls.Add(this.tableLayoutPanel3);
            this.xtpBicicletas.Name = "xtpBicicletas";
            this.xtpBicicletas.Size = new System.Drawing.Size(853, 464);
            this.xtpBicicletas.Text = "BICICLETAS";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Controls.Add(this.pgbStatusBicicleta, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.gcBicicletas, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtFileNameBicicleta, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCarregarExcelBicicletas, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnBaixarBicicletas, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(853, 464);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // pgbStatusBicicleta
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.pgbStatusBicicleta, 2);
            this.pgbStatusBicicleta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbStatusBicicleta.Location = new System.Drawing.Point(3, 392);
            this.pgbStatusBicicleta.Name = "pgbStatusBicicleta";
            this.pgbStatusBicicleta.Size = new System.Drawing.Size(847, 31);
            this.pgbStatusBicicleta.TabIndex = 5;
            // 
            // gcBicicletas
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.gcBicicletas, 2);
            this.gcBicicletas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBicicletas.Location = new System.Drawing.Point(3, 40);
            this.gcBicicletas.MainView = this.gvBicicletas;
            this.gcBicicletas.Name = "gcBicicletas";
            this.gcBicicletas.Size = new System.Drawing.Size(847, 346);
            this.gcBicicletas.TabIndex = 0;
            this.gcBicicletas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBicicletas,
            this.gridView1});
            // 
            // gvBicicletas
            // 
            this.gvBicicletas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBicicletaBloco,
            this.colBicicletaUnidade,
            this.colBicicletaDescricao,
            this.colBicicletaCor,
            this.colBicicletaMarca});
            this.gvBicicletas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvBicicletas.GridControl = this.gcBicicletas;
            this.gvBicicletas.Name = "gvBicicletas";
            this.gvBicicletas.OptionsBehavior.Editable = false;
            this.gvBicicletas.OptionsBehavior.ReadOnly = true;
            this.gvBicicletas.OptionsDetail.EnableMasterViewMode = false;
            this.gvBicicletas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBicicletas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvBicicletas.OptionsSelection.MultiSelect = true;
            this.gvBicicletas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBicicletas.OptionsView.ColumnAutoWidth = false;
            this.gvBicicletas.OptionsView.ShowAutoFilterRow = true;
            this.gvBicicletas.OptionsView.ShowGroupPanel = false;
            // 
            // colBicicletaBloco
            // 
            this.colBicicletaBloco.Caption = "Bloco";
            this.colBicicletaBloco.FieldName = "Bloco";
            this.colBicicletaBloco.Name = "colBicicletaBloco";
            this.colBicicletaBloco.Visible = true;
            this.colBicicletaBloco.VisibleIndex = 1;
            // 
            // colBicicletaUnidade
            // 
            this.colBicicletaUnidade.Caption = "Unidade";
            this.colBicicletaUnidade.FieldName = "Unidade";
            this.colBicicletaUnidade.Name = "colBicicletaUnidade";
            this.colBicicletaUnidade.Visible = true;
            this.colBicicletaUnidade.VisibleIndex = 2;
            // 
            // colBicicletaDescricao
            // 
            this.colBicicletaDescricao.Caption = "Descrição";
            this.colBicicletaDescricao.FieldName = "Descricao";
            this.colBicicletaDescricao.Name = "colBicicletaDescricao";
            this.colBicicletaDescricao.Visible = true;
            this.colBicicletaDescricao.VisibleIndex = 4;
            // 
            // colBicicletaCor
            // 
            this.colBicicletaCor.Caption = "Cor";
            this.colBicicletaCor.FieldName = "Cor";
            this.colBicicletaCor.Name = "colBicicletaCor";
            this.colBicicletaCor.Visible = true;
            this.colBicicletaCor.VisibleIndex = 5;
            // 
            // colBicicletaMarca
            // 
            this.colBicicletaMarca.Caption = "Marca";
            this.colBicicletaMarca.FieldName = "Marca";
            this.colBicicletaMarca.Name = "colBicicletaMarca";
            this.colBicicletaMarca.Visible = true;
            this.colBicicletaMarca.VisibleIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcBicicletas;
            this.gridView1.Name = "gridView1";
            // 
            // txtFileNameBicicleta
            // 
            this.txtFileNameBicicleta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileNameBicicleta.Location = new System.Drawing.Point(3, 8);
            this.txtFileNameBicicleta.Name = "txtFileNameBicicleta";
            this.txtFileNameBicicleta.Properties.ReadOnly = true;
            this.txtFileNameBicicleta.Size = new System.Drawing.Size(676, 20);
            this.txtFileNameBicicleta.TabIndex = 1;
            // 
            // btnCarregarExcelBicicletas
            // 
            this.btnCarregarExcelBicicletas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarExcelBicicletas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.viewsetting_16x16;
            this.btnCarregarExcelBicicletas.Location = new System.Drawing.Point(702, 3);
            this.btnCarregarExcelBicicletas.Name = "btnCarregarExcelBicicletas";
            this.btnCarregarExcelBicicletas.Size = new System.Drawing.Size(130, 30);
            this.btnCarregarExcelBicicletas.TabIndex = 2;
            this.btnCarregarExcelBicicletas.Text = "Carregar Excel";
            this.btnCarregarExcelBicicletas.Click += new System.EventHandler(this.btnCarregarExcelBicicletas_Click);
            // 
            // btnBaixarBicicletas
            // 
            this.btnBaixarBicicletas.AllowFocus = false;
            this.btnBaixarBicicletas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.btnBaixarBicicletas, 2);
            this.btnBaixarBicicletas.Enabled = false;
            this.btnBaixarBicicletas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnBaixarBicicletas.Location = new System.Drawing.Point(3, 429);
            this.btnBaixarBicicletas.Name = "btnBaixarBicicletas";
            this.btnBaixarBicicletas.Size = new System.Drawing.Size(847, 32);
            this.btnBaixarBicicletas.TabIndex = 3;
            this.btnBaixarBicicletas.Text = "BAIXAR BICICLETAS SELECIONADAS";
            this.btnBaixarBicicletas.Click += new System.EventHandler(this.btnBaixarBicicletas_Click);
            // 
            // xtpPets
            // 
            this.xtpPets.Controls.Add(this.tableLayoutPanel2);
            this.xtpPets.Name = "xtpPets";
            this.xtpPets.Size = new System.Drawing.Size(853, 464);
            this.xtpPets.Text = "PET'S";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Controls.Add(this.pgbStatusPets, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.gcPets, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtFileNamePets, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCarregarExcelPets, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnBaixarPets, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(853, 464);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // pgbStatusPets
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.pgbStatusPets, 2);
            this.pgbStatusPets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbStatusPets.Location = new System.Drawing.Point(3, 392);
            this.pgbStatusPets.Name = "pgbStatusPets";
            this.pgbStatusPets.Size = new System.Drawing.Size(847, 31);
            this.pgbStatusPets.TabIndex = 5;
            // 
            // gcPets
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.gcPets, 2);
            this.gcPets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPets.Location = new System.Drawing.Point(3, 40);
            this.gcPets.MainView = this.gvPets;
            this.gcPets.Name = "gcPets";
            this.gcPets.Size = new System.Drawing.Size(847, 346);
            this.gcPets.TabIndex = 0;
            this.gcPets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPets,
            this.gridView2});
            // 
            // gvPets
            // 
            this.gvPets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPetsBloco,
            this.colPetsUnidade,
            this.colPestNome,
            this.colPetsTipo,
            this.colPetRaca,
            this.colPetsPorte});
            this.gvPets.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPets.GridControl = this.gcPets;
            this.gvPets.Name = "gvPets";
            this.gvPets.OptionsBehavior.Editable = false;
            this.gvPets.OptionsBehavior.ReadOnly = true;
            this.gvPets.OptionsDetail.EnableMasterViewMode = false;
            this.gvPets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPets.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPets.OptionsSelection.MultiSelect = true;
            this.gvPets.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPets.OptionsView.ColumnAutoWidth = false;
            this.gvPets.OptionsView.ShowAutoFilterRow = true;
            this.gvPets.OptionsView.ShowGroupPanel = false;
            // 
            // colPetsBloco
            // 
            this.colPetsBloco.Caption = "Bloco";
            this.colPetsBloco.FieldName = "Bloco";
            this.colPetsBloco.Name = "colPetsBloco";
            this.colPetsBloco.Visible = true;
            this.colPetsBloco.VisibleIndex = 1;
            // 
            // colPetsUnidade
            // 
            this.colPetsUnidade.Caption = "Unidade";
            this.colPetsUnidade.FieldName = "Unidade";
            this.colPetsUnidade.Name = "colPetsUnidade";
            this.colPetsUnidade.Visible = true;
            this.colPetsUnidade.VisibleIndex = 2;
            // 
            // colPestNome
            // 
            this.colPestNome.Caption = "Nome";
            this.colPestNome.FieldName = "Nome";
            this.colPestNome.Name = "colPestNome";
            this.colPestNome.Visible = true;
            this.colPestNome.VisibleIndex = 3;
            // 
            // colPetsTipo
            // 
            this.colPetsTipo.Caption = "Tipo";
            this.colPetsTipo.FieldName = "Tipo";
            this.colPetsTipo.Name = "colPetsTipo";
            this.colPetsTipo.Visible = true;
            this.colPetsTipo.VisibleIndex = 5;
            // 
            // colPetRaca
            // 
            this.colPetRaca.Caption = "Raça";
            this.colPetRaca.FieldName = "Raca";
            this.colPetRaca.Name = "colPetRaca";
            this.colPetRaca.Visible = true;
            this.colPetRaca.VisibleIndex = 4;
            // 
            // colPetsPorte
            // 
            this.colPetsPorte.Caption = "Porte";
            this.colPetsPorte.FieldName = "Porte";
            this.colPetsPorte.Name = "colPetsPorte";
            this.colPetsPorte.Visible = true;
            this.colPetsPorte.VisibleIndex = 6;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcPets;
            this.gridView2.Name = "gridView2";
            // 
            // txtFileNamePets
            // 
            this.txtFileNamePets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileNamePets.Location = new System.Drawing.Point(3, 8);
            this.txtFileNamePets.Name = "txtFileNamePets";
            this.txtFileNamePets.Properties.ReadOnly = true;
            this.txtFileNamePets.Size = new System.Drawing.Size(676, 20);
            this.txtFileNamePets.TabIndex = 1;
            // 
            // btnCarregarExcelPets
            // 
            this.btnCarregarExcelPets.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarExcelPets.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.viewsetting_16x16;
            this.btnCarregarExcelPets.Location = new System.Drawing.Point(702, 3);
            this.btnCarregarExcelPets.Name = "btnCarregarExcelPets";
            this.btnCarregarExcelPets.Size = new System.Drawing.Size(130, 30);
            this.btnCarregarExcelPets.TabIndex = 2;
            this.btnCarregarExcelPets.Text = "Carregar Excel";
            this.btnCarregarExcelPets.Click += new System.EventHandler(this.btnCarregarExcelPets_Click);
            // 
            // btnBaixarPets
            // 
            this.btnBaixarPets.AllowFocus = false;
            this.btnBaixarPets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.btnBaixarPets, 2);
            this.btnBaixarPets.Enabled = false;
            this.btnBaixarPets.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnBaixarPets.Location = new System.Drawing.Point(3, 429);
            this.btnBaixarPets.Name = "btnBaixarPets";
            this.btnBaixarPets.Size = new System.Drawing.Size(847, 32);
            this.btnBaixarPets.TabIndex = 3;
            this.btnBaixarPets.Text = "BAIXAR PETS SELECIONADOS";
            this.btnBaixarPets.Click += new System.EventHandler(this.btnBaixarPets_Click);
            // 
            // xtpPrestadores
            // 
            this.xtpPrestadores.Controls.Add(this.tableLayoutPanel1);
            this.xtpPrestadores.Name = "xtpPrestadores";
            this.xtpPrestadores.Size = new System.Drawing.Size(853, 464);
            this.xtpPrestadores.Text = "PRESTADORES";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pgbStatusPrestador, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gcPrestadores, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFileNamePrestadores, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCarregarExcelPrestador, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBaixarPrestador, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(853, 464);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // pgbStatusPrestador
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pgbStatusPrestador, 2);
            this.pgbStatusPrestador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbStatusPrestador.Location = new System.Drawing.Point(3, 392);
            this.pgbStatusPrestador.Name = "pgbStatusPrestador";
            this.pgbStatusPrestador.Size = new System.Drawing.Size(847, 31);
            this.pgbStatusPrestador.TabIndex = 5;
            // 
            // gcPrestadores
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcPrestadores, 2);
            this.gcPrestadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPrestadores.Location = new System.Drawing.Point(3, 40);
            this.gcPrestadores.MainView = this.gvPrestadores;
            this.gcPrestadores.Name = "gcPrestadores";
            this.gcPrestadores.Size = new System.Drawing.Size(847, 346);
            this.gcPrestadores.TabIndex = 0;
            this.gcPrestadores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrestadores,
            this.gridView3});
            // 
            // gvPrestadores
            // 
            this.gvPrestadores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrestDocumento,
            this.colPrestNome,
            this.colPrestEmpresa});
            this.gvPrestadores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPrestadores.GridControl = this.gcPrestadores;
            this.gvPrestadores.Name = "gvPrestadores";
            this.gvPrestadores.OptionsBehavior.Editable = false;
            this.gvPrestadores.OptionsBehavior.ReadOnly = true;
            this.gvPrestadores.OptionsDetail.EnableMasterViewMode = false;
            this.gvPrestadores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPrestadores.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPrestadores.OptionsSelection.MultiSelect = true;
            this.gvPrestadores.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPrestadores.OptionsView.ColumnAutoWidth = false;
            this.gvPrestadores.OptionsView.ShowAutoFilterRow = true;
            this.gvPrestadores.OptionsView.ShowGroupPanel = false;
            // 
            // colPrestDocumento
            // 
            this.colPrestDocumento.Caption = "Documento";
            this.colPrestDocumento.FieldName = "Documento";
            this.colPrestDocumento.Name = "colPrestDocumento";
            this.colPrestDocumento.Visible = true;
            this.colPrestDocumento.VisibleIndex = 3;
            // 
            // colPrestNome
            // 
            this.colPrestNome.Caption = "Nome";
            this.colPrestNome.FieldName = "Nome";
            this.colPrestNome.Name = "colPrestNome";
            this.colPrestNome.Visible = true;
            this.colPrestNome.VisibleIndex = 1;
            // 
            // colPrestEmpresa
            // 
            this.colPrestEmpresa.Caption = "Empresa";
            this.colPrestEmpresa.FieldName = "Empresa";
            this.colPrestEmpresa.Name = "colPrestEmpresa";
            this.colPrestEmpresa.Visible = true;
            this.colPrestEmpresa.VisibleIndex = 2;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gcPrestadores;
            this.gridView3.Name = "gridView3";
            // 
            // txtFileNamePrestadores
            // 
            this.txtFileNamePrestadores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileNamePrestadores.Location = new System.Drawing.Point(3, 8);
            this.txtFileNamePrestadores.Name = "txtFileNamePrestadores";
            this.txtFileNamePrestadores.Properties.ReadOnly = true;
            this.txtFileNamePrestadores.Size = new System.Drawing.Size(676, 20);
            this.txtFileNamePrestadores.TabIndex = 1;
            // 
            // btnCarregarExcelPrestador
            // 
            this.btnCarregarExcelPrestador.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarExcelPrestador.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.viewsetting_16x16;
            this.btnCarregarExcelPrestador.Location = new System.Drawing.Point(702, 3);
            this.btnCarregarExcelPrestador.Name = "btnCarregarExcelPrestador";
            this.btnCarregarExcelPrestador.Size = new System.Drawing.Size(130, 30);
            this.btnCarregarExcelPrestador.TabIndex = 2;
            this.btnCarregarExcelPrestador.Text = "Carregar Excel";
            this.btnCarregarExcelPrestador.Click += new System.EventHandler(this.btnCarregarExcelPrestador_Click);
            // 
            // btnBaixarPrestador
            // 
            this.btnBaixarPrestador.AllowFocus = false;
            this.btnBaixarPrestador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.btnBaixarPrestador, 2);
            this.btnBaixarPrestador.Enabled = false;
            this.btnBaixarPrestador.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnBaixarPrestador.Location = new System.Drawing.Point(3, 429);
            this.btnBaixarPrestador.Name = "btnBaixarPrestador";
            this.btnBaixarPrestador.Size = new System.Drawing.Size(847, 32);
            this.btnBaixarPrestador.TabIndex = 3;
            this.btnBaixarPrestador.Text = "BAIXAR PRESTADOR SELECIONADOS";
            this.btnBaixarPrestador.Click += new System.EventHandler(this.btnBaixarPrestador_Click);
            // 
            // xtpDispositivos
            // 
            this.xtpDispositivos.Controls.Add(this.tlpDispositivos);
            this.xtpDispositivos.Name = "xtpDispositivos";
            this.xtpDispositivos.Size = new System.Drawing.Size(853, 464);
            this.xtpDispositivos.Text = "DISPOSITIVOS";
            // 
            // tlpDispositivos
            // 
            this.tlpDispositivos.ColumnCount = 2;
            this.tlpDispositivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpDispositivos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpDispositivos.Controls.Add(this.pgbStatusDispositivos, 0, 2);
            this.tlpDispositivos.Controls.Add(this.gcDispositivos, 0, 1);
            this.tlpDispositivos.Controls.Add(this.txtFileNameDispositivos, 0, 0);
            this.tlpDispositivos.Controls.Add(this.btnCarregarExcelDispositivos, 1, 0);
            this.tlpDispositivos.Controls.Add(this.btnBaixarDispositivosSelecionados, 0, 3);
            this.tlpDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDispositivos.Location = new System.Drawing.Point(0, 0);
            this.tlpDispositivos.Name = "tlpDispositivos";
            this.tlpDispositivos.RowCount = 4;
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpDispositivos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDispositivos.Size = new System.Drawing.Size(853, 464);
            this.tlpDispositivos.TabIndex = 2;
            // 
            // pgbStatusDispositivos
            // 
            this.tlpDispositivos.SetColumnSpan(this.pgbStatusDispositivos, 2);
            this.pgbStatusDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbStatusDispositivos.Location = new System.Drawing.Point(3, 392);
            this.pgbStatusDispositivos.Name = "pgbStatusDispositivos";
            this.pgbStatusDispositivos.Size = new System.Drawing.Size(847, 31);
            this.pgbStatusDispositivos.TabIndex = 5;
            // 
            // gcDispositivos
            // 
            this.tlpDispositivos.SetColumnSpan(this.gcDispositivos, 2);
            this.gcDispositivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDispositivos.Location = new System.Drawing.Point(3, 40);
            this.gcDispositivos.MainView = this.gvDispositivos;
            this.gcDispositivos.Name = "gcDispositivos";
            this.gcDispositivos.Size = new System.Drawing.Size(847, 346);
            this.gcDispositivos.TabIndex = 0;
            this.gcDispositivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDispositivos,
            this.gridView4});
            // 
            // gvDispositivos
            // 
            this.gvDispositivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDispoBloco,
            this.colDispoUnidade,
            this.colDispoTipo,
            this.colDispoMarca,
            this.colDispoFacility,
            this.colDispoCode,
            this.colDispoObservacao});
            this.gvDispositivos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDispositivos.GridControl = this.gcDispositivos;
            this.gvDispositivos.Name = "gvDispositivos";
            this.gvDispositivos.OptionsBehavior.Editable = false;
            this.gvDispositivos.OptionsBehavior.ReadOnly = true;
            this.gvDispositivos.OptionsDetail.EnableMasterViewMode = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDispositivos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDispositivos.OptionsSelection.MultiSelect = true;
            this.gvDispositivos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDispositivos.OptionsView.ColumnAutoWidth = false;
            this.gvDispositivos.OptionsView.ShowAutoFilterRow = true;
            this.gvDispositivos.OptionsView.ShowGroupPanel = false;
            // 
            // colDispoBloco
            // 
            this.colDispoBloco.Caption = "Bloco";
            this.colDispoBloco.FieldName = "Bloco";
            this.colDispoBloco.Name = "colDispoBloco";
            this.colDispoBloco.Visible = true;
            this.colDispoBloco.VisibleIndex = 1;
            // 
            // colDispoUnidade
            // 
            this.colDispoUnidade.Caption = "Unidade";
            this.colDispoUnidade.FieldName = "Unidade";
            this.colDispoUnidade.Name = "colDispoUnidade";
            this.colDispoUnidade.Visible = true;
            this.colDispoUnidade.VisibleIndex = 2;
            // 
            // colDispoTipo
            // 
            this.colDispoTipo.Caption = "Tipo";
            this.colDispoTipo.FieldName = "Tipo";
            this.colDispoTipo.Name = "colDispoTipo";
            this.colDispoTipo.Visible = true;
            this.colDispoTipo.VisibleIndex = 3;
            // 
            // colDispoMarca
            // 
            this.colDispoMarca.Caption = "Marca";
            this.colDispoMarca.FieldName = "Marca";
            this.colDispoMarca.Name = "colDispoMarca";
            this.colDispoMarca.Visible = true;
            this.colDispoMarca.VisibleIndex = 4;
            // 
            // colDispoFacility
            // 
            this.colDispoFacility.Caption = "Facility";
            this.colDispoFacility.FieldName = "Facility";
            this.colDispoFacility.Name = "colDispoFacility";
            this.colDispoFacility.Visible = true;
            this.colDispoFacility.VisibleIndex = 5;
            // 
            // colDispoCode
            // 
            this.colDispoCode.Caption = "Code";
            this.colDispoCode.FieldName = "Code";
            this.colDispoCode.Name = "colDispoCode";
            this.colDispoCode.Visible = true;
            this.colDispoCode.VisibleIndex = 6;
            // 
            // colDispoObservacao
            // 
            this.colDispoObservacao.Caption = "Nome responsavel ou placa";
            this.colDispoObservacao.FieldName = "Observacao";
            this.colDispoObservacao.Name = "colDispoObservacao";
            this.colDispoObservacao.Visible = true;
            this.colDispoObservacao.VisibleIndex = 7;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gcDispositivos;
            this.gridView4.Name = "gridView4";
            // 
            // txtFileNameDispositivos
            // 
            this.txtFileNameDispositivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileNameDispositivos.Location = new System.Drawing.Point(3, 8);
            this.txtFileNameDispositivos.Name = "txtFileNameDispositivos";
            this.txtFileNameDispositivos.Properties.ReadOnly = true;
            this.txtFileNameDispositivos.Size = new System.Drawing.Size(676, 20);
            this.txtFileNameDispositivos.TabIndex = 1;
            // 
            // btnCarregarExcelDispositivos
            // 
            this.btnCarregarExcelDispositivos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarExcelDispositivos.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.viewsetting_16x16;
            this.btnCarregarExcelDispositivos.Location = new System.Drawing.Point(702, 3);
            this.btnCarregarExcelDispositivos.Name = "btnCarregarExcelDispositivos";
            this.btnCarregarExcelDispositivos.Size = new System.Drawing.Size(130, 30);
            this.btnCarregarExcelDispositivos.TabIndex = 2;
            this.btnCarregarExcelDispositivos.Text = "Carregar Excel";
            this.btnCarregarExcelDispositivos.Click += new System.EventHandler(this.btnCarregarExcelDispositivos_Click);
            // 
            // btnBaixarDispositivosSelecionados
            // 
            this.btnBaixarDispositivosSelecionados.AllowFocus = false;
            this.btnBaixarDispositivosSelecionados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpDispositivos.SetColumnSpan(this.btnBaixarDispositivosSelecionados, 2);
            this.btnBaixarDispositivosSelecionados.Enabled = false;
            this.btnBaixarDispositivosSelecionados.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnBaixarDispositivosSelecionados.Location = new System.Drawing.Point(3, 429);
            this.btnBaixarDispositivosSelecionados.Name = "btnBaixarDispositivosSelecionados";
            this.btnBaixarDispositivosSelecionados.Size = new System.Drawing.Size(847, 32);
            this.btnBaixarDispositivosSelecionados.TabIndex = 3;
            this.btnBaixarDispositivosSelecionados.Text = "BAIXAR DISPOSITIVOS SELECIONADOS";
            this.btnBaixarDispositivosSelecionados.Click += new System.EventHandler(this.btnBaixarDispositivosSelecionados_Click);
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Controls.Add(this.tlpVeiculos);
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Size = new System.Drawing.Size(853, 464);
            this.xtpVeiculos.Text = "VEICULOS";
            // 
            // tlpVeiculos
            // 
            this.tlpVeiculos.ColumnCount = 2;
            this.tlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpVeiculos.Controls.Add(this.pgbStatusVeiculos, 0, 2);
            this.tlpVeiculos.Controls.Add(this.gcVeiculos, 0, 1);
            this.tlpVeiculos.Controls.Add(this.txtFileNameVeiculos, 0, 0);
            this.tlpVeiculos.Controls.Add(this.btnCarregarExcelVeiculos, 1, 0);
            this.tlpVeiculos.Controls.Add(this.btnBaixarVeiculosSelecionadas, 0, 3);
            this.tlpVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpVeiculos.Location = new System.Drawing.Point(0, 0);
            this.tlpVeiculos.Name = "tlpVeiculos";
            this.tlpVeiculos.RowCount = 4;
            this.tlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpVeiculos.Size = new System.Drawing.Size(853, 464);
            this.tlpVeiculos.TabIndex = 1;
            // 
            // pgbStatusVeiculos
            // 
            this.tlpVeiculos.SetColumnSpan(this.pgbStatusVeiculos, 2);
            this.pgbStatusVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbStatusVeiculos.Location = new System.Drawing.Point(3, 392);
            this.pgbStatusVeiculos.Name = "pgbStatusVeiculos";
            this.pgbStatusVeiculos.Size = new System.Drawing.Size(847, 31);
            this.pgbStatusVeiculos.TabIndex = 5;
            // 
            // gcVeiculos
            // 
            this.tlpVeiculos.SetColumnSpan(this.gcVeiculos, 2);
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.Location = new System.Drawing.Point(3, 40);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(847, 346);
            this.gcVeiculos.TabIndex = 0;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos,
            this.gridView5});
            // 
            // gvVeiculos
            // 
            this.gvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVeicBloco,
            this.colVeicUnidade,
            this.colVeicPlaca,
            this.colVeicMarca,
            this.colVeicModelo,
            this.colVeicCor});
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsDetail.EnableMasterViewMode = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVeiculos.OptionsSelection.MultiSelect = true;
            this.gvVeiculos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvVeiculos.OptionsView.ColumnAutoWidth = false;
            this.gvVeiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVeiculos.OptionsView.ShowGroupPanel = false;
            // 
            // colVeicBloco
            // 
            this.colVeicBloco.Caption = "Bloco";
            this.colVeicBloco.FieldName = "Bloco";
            this.colVeicBloco.Name = "colVeicBloco";
            this.colVeicBloco.Visible = true;
            this.colVeicBloco.VisibleIndex = 1;
            // 
            // colVeicUnidade
            // 
            this.colVeicUnidade.Caption = "Unidade";
            this.colVeicUnidade.FieldName = "Unidade";
            this.colVeicUnidade.Name = "colVeicUnidade";
            this.colVeicUnidade.Visible = true;
            this.colVeicUnidade.VisibleIndex = 2;
            // 
            // colVeicPlaca
            // 
            this.colVeicPlaca.Caption = "Placa";
            this.colVeicPlaca.FieldName = "Placa";
            this.colVeicPlaca.Name = "colVeicPlaca";
            this.colVeicPlaca.Visible = true;
            this.colVeicPlaca.VisibleIndex = 3;
            // 
            // colVeicMarca
            // 
            this.colVeicMarca.Caption = "Marca";
            this.colVeicMarca.FieldName = "Marca";
            this.colVeicMarca.Name = "colVeicMarca";
            this.colVeicMarca.Visible = true;
            this.colVeicMarca.VisibleIndex = 4;
            // 
            // colVeicModelo
            // 
            this.colVeicModelo.Caption = "Modelo";
            this.colVeicModelo.FieldName = "Modelo";
            this.colVeicModelo.Name = "colVeicModelo";
            this.colVeicModelo.Visible = true;
            this.colVeicModelo.VisibleIndex = 5;
            // 
            // colVeicCor
            // 
            this.colVeicCor.Caption = "Cor";
            this.colVeicCor.FieldName = "Cor";
            this.colVeicCor.Name = "colVeicCor";
            this.colVeicCor.Visible = true;
            this.colVeicCor.VisibleIndex = 6;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gcVeiculos;
            this.gridView5.Name = "gridView5";
            // 
            // txtFileNameVeiculos
            // 
            this.txtFileNameVeiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileNameVeiculos.Location = new System.Drawing.Point(3, 8);
            this.txtFileNameVeiculos.Name = "txtFileNameVeiculos";
            this.txtFileNameVeiculos.Properties.ReadOnly = true;
            this.txtFileNameVeiculos.Size = new System.Drawing.Size(676, 20);
            this.txtFileNameVeiculos.TabIndex = 1;
            // 
            // btnCarregarExcelVeiculos
            // 
            this.btnCarregarExcelVeiculos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarExcelVeiculos.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.viewsetting_16x16;
            this.btnCarregarExcelVeiculos.Location = new System.Drawing.Point(702, 3);
            this.btnCarregarExcelVeiculos.Name = "btnCarregarExcelVeiculos";
            this.btnCarregarExcelVeiculos.Size = new System.Drawing.Size(130, 30);
            this.btnCarregarExcelVeiculos.TabIndex = 2;
            this.btnCarregarExcelVeiculos.Text = "Carregar Excel";
            this.btnCarregarExcelVeiculos.Click += new System.EventHandler(this.btnCarregarExcelVeiculos_Click);
            // 
            // btnBaixarVeiculosSelecionadas
            // 
            this.btnBaixarVeiculosSelecionadas.AllowFocus = false;
            this.btnBaixarVeiculosSelecionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpVeiculos.SetColumnSpan(this.btnBaixarVeiculosSelecionadas, 2);
            this.btnBaixarVeiculosSelecionadas.Enabled = false;
            this.btnBaixarVeiculosSelecionadas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnBaixarVeiculosSelecionadas.Location = new System.Drawing.Point(3, 429);
            this.btnBaixarVeiculosSelecionadas.Name = "btnBaixarVeiculosSelecionadas";
            this.btnBaixarVeiculosSelecionadas.Size = new System.Drawing.Size(847, 32);
            this.btnBaixarVeiculosSelecionadas.TabIndex = 3;
            this.btnBaixarVeiculosSelecionadas.Text = "BAIXAR VEICULOS SELECIONADAS";
            this.btnBaixarVeiculosSelecionadas.Click += new System.EventHandler(this.btnBaixarVeiculosSelecionadas_Click);
            // 
            // xtpPessoas
            // 
            this.xtpPessoas.Controls.Add(this.tlpPessoas);
            this.xtpPessoas.Name = "xtpPessoas";
            this.xtpPessoas.Size = new System.Drawing.Size(853, 464);
            this.xtpPessoas.Text = "PESSOAS";
            // 
            // tlpPessoas
            // 
            this.tlpPessoas.ColumnCount = 2;
            this.tlpPessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPessoas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPessoas.Controls.Add(this.gcPessoas, 0, 1);
            this.tlpPessoas.Controls.Add(this.txtFileNameArquivo, 0, 0);
            this.tlpPessoas.Controls.Add(this.btnCarregarExcelPessoas, 1, 0);
            this.tlpPessoas.Controls.Add(this.btnBaixarPessoasSelecionadas, 0, 3);
            this.tlpPessoas.Controls.Add(this.pgbStatusPessoas, 0, 2);
            this.tlpPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPessoas.Location = new System.Drawing.Point(0, 0);
            this.tlpPessoas.Name = "tlpPessoas";
            this.tlpPessoas.RowCount = 4;
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPessoas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPessoas.Size = new System.Drawing.Size(853, 464);
            this.tlpPessoas.TabIndex = 0;
            // 
            // gcPessoas
            // 
            this.tlpPessoas.SetColumnSpan(this.gcPessoas, 2);
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(3, 40);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.Size = new System.Drawing.Size(847, 346);
            this.gcPessoas.TabIndex = 0;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas,
            this.gridView6});
            // 
            // gvPessoas
            // 
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPessoaBloco,
            this.colPessoaUnidade,
            this.colPessoaTipoCadastro,
            this.colPessoaNome,
            this.colPessoaTipoPessoa,
            this.colPessoaResidencial,
            this.colPessoaCelular,
            this.colPessoaRecado,
            this.colPessoaRG,
            this.colPessoaCPF,
            this.colPessoaEmail});
            this.gvPessoas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsDetail.EnableMasterViewMode = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoas.OptionsSelection.MultiSelect = true;
            this.gvPessoas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPessoas.OptionsView.ColumnAutoWidth = false;
            this.gvPessoas.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            // 
            // colPessoaBloco
            // 
            this.colPessoaBloco.Caption = "Bloco";
            this.colPessoaBloco.FieldName = "Bloco";
            this.colPessoaBloco.Name = "colPessoaBloco";
            this.colPessoaBloco.Visible = true;
            this.colPessoaBloco.VisibleIndex = 1;
            // 
            // colPessoaUnidade
            // 
            this.colPessoaUnidade.Caption = "Unidade";
            this.colPessoaUnidade.FieldName = "Unidade";
            this.colPessoaUnidade.Name = "colPessoaUnidade";
            this.colPessoaUnidade.Visible = true;
            this.colPessoaUnidade.VisibleIndex = 2;
            // 
            // colPessoaTipoCadastro
            // 
            this.colPessoaTipoCadastro.Caption = "Tipo de Cadastro";
            this.colPessoaTipoCadastro.FieldName = "TipoCadastro";
            this.colPessoaTipoCadastro.Name = "colPessoaTipoCadastro";
            this.colPessoaTipoCadastro.Visible = true;
            this.colPessoaTipoCadastro.VisibleIndex = 3;
            // 
            // colPessoaNome
            // 
            this.colPessoaNome.Caption = "Nome";
            this.colPessoaNome.FieldName = "Nome";
            this.colPessoaNome.Name = "colPessoaNome";
            this.colPessoaNome.Visible = true;
            this.colPessoaNome.VisibleIndex = 4;
            // 
            // colPessoaTipoPessoa
            // 
            this.colPessoaTipoPessoa.Caption = "Tipo de Pessoa";
            this.colPessoaTipoPessoa.FieldName = "TipoPessoa";
            this.colPessoaTipoPessoa.Name = "colPessoaTipoPessoa";
            this.colPessoaTipoPessoa.Visible = true;
            this.colPessoaTipoPessoa.VisibleIndex = 5;
            // 
            // colPessoaResidencial
            // 
            this.colPessoaResidencial.Caption = "Residencial";
            this.colPessoaResidencial.FieldName = "Telefone";
            this.colPessoaResidencial.Name = "colPessoaResidencial";
            this.colPessoaResidencial.Visible = true;
            this.colPessoaResidencial.VisibleIndex = 6;
            // 
            // colPessoaCelular
            // 
            this.colPessoaCelular.Caption = "Celular";
            this.colPessoaCelular.FieldName = "Celular";
            this.colPessoaCelular.Name = "colPessoaCelular";
            this.colPessoaCelular.Visible = true;
            this.colPessoaCelular.VisibleIndex = 7;
            // 
            // colPessoaRecado
            // 
            this.colPessoaRecado.Caption = "Recado";
            this.colPessoaRecado.FieldName = "Recado";
            this.colPessoaRecado.Name = "colPessoaRecado";
            this.colPessoaRecado.Visible = true;
            this.colPessoaRecado.VisibleIndex = 8;
            // 
            // colPessoaRG
            // 
            this.colPessoaRG.Caption = "RG";
            this.colPessoaRG.FieldName = "RG";
            this.colPessoaRG.Name = "colPessoaRG";
            this.colPessoaRG.Visible = true;
            this.colPessoaRG.VisibleIndex = 9;
            // 
            // colPessoaCPF
            // 
            this.colPessoaCPF.Caption = "CPF";
            this.colPessoaCPF.FieldName = "CPF";
            this.colPessoaCPF.Name = "colPessoaCPF";
            this.colPessoaCPF.Visible = true;
            this.colPessoaCPF.VisibleIndex = 10;
            // 
            // colPessoaEmail
            // 
            this.colPessoaEmail.Caption = "Email";
            this.colPessoaEmail.FieldName = "Email";
            this.colPessoaEmail.Name = "colPessoaEmail";
            this.colPessoaEmail.Visible = true;
            this.colPessoaEmail.VisibleIndex = 11;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gcPessoas;
            this.gridView6.Name = "gridView6";
            // 
            // txtFileNameArquivo
            // 
            this.txtFileNameArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileNameArquivo.Location = new System.Drawing.Point(3, 8);
            this.txtFileNameArquivo.Name = "txtFileNameArquivo";
            this.txtFileNameArquivo.Properties.ReadOnly = true;
            this.txtFileNameArquivo.Size = new System.Drawing.Size(676, 20);
            this.txtFileNameArquivo.TabIndex = 1;
            // 
            // btnCarregarExcelPessoas
            // 
            this.btnCarregarExcelPessoas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCarregarExcelPessoas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.viewsetting_16x16;
            this.btnCarregarExcelPessoas.Location = new System.Drawing.Point(702, 3);
            this.btnCarregarExcelPessoas.Name = "btnCarregarExcelPessoas";
            this.btnCarregarExcelPessoas.Size = new System.Drawing.Size(130, 30);
            this.btnCarregarExcelPessoas.TabIndex = 2;
            this.btnCarregarExcelPessoas.Text = "Carregar Excel";
            this.btnCarregarExcelPessoas.Click += new System.EventHandler(this.btnCarregarArquivos_Click);
            // 
            // btnBaixarPessoasSelecionadas
            // 
            this.btnBaixarPessoasSelecionadas.AllowFocus = false;
            this.btnBaixarPessoasSelecionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPessoas.SetColumnSpan(this.btnBaixarPessoasSelecionadas, 2);
            this.btnBaixarPessoasSelecionadas.Enabled = false;
            this.btnBaixarPessoasSelecionadas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnBaixarPessoasSelecionadas.Location = new System.Drawing.Point(3, 429);
            this.btnBaixarPessoasSelecionadas.Name = "btnBaixarPessoasSelecionadas";
            this.btnBaixarPessoasSelecionadas.Size = new System.Drawing.Size(847, 32);
            this.btnBaixarPessoasSelecionadas.TabIndex = 3;
            this.btnBaixarPessoasSelecionadas.Text = "BAIXAR PESSOAS SELECIONADAS";
            this.btnBaixarPessoasSelecionadas.Click += new System.EventHandler(this.btnBaixarPessoasSelecionadas_Click);
            // 
            // pgbStatusPessoas
            // 
            this.tlpPessoas.SetColumnSpan(this.pgbStatusPessoas, 2);
            this.pgbStatusPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbStatusPessoas.Location = new System.Drawing.Point(3, 392);
            this.pgbStatusPessoas.Name = "pgbStatusPessoas";
            this.pgbStatusPessoas.Size = new System.Drawing.Size(847, 31);
            this.pgbStatusPessoas.TabIndex = 4;
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(12, 12);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpPessoas;
            this.xtcPrincipal.Size = new System.Drawing.Size(855, 489);
            this.xtcPrincipal.TabIndex = 0;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPessoas,
            this.xtpVeiculos,
            this.xtpDispositivos,
            this.xtpPrestadores,
            this.xtpPets,
            this.xtpBicicletas});
            // 
            // frmImportador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(879, 513);
            this.Controls.Add(this.xtcPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importador XLSX";
            this.Load += new System.EventHandler(this.frmImportador_Load);
            this.xtpBicicletas.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusBicicleta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBicicletas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBicicletas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameBicicleta.Properties)).EndInit();
            this.xtpPets.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusPets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNamePets.Properties)).EndInit();
            this.xtpPrestadores.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusPrestador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrestadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrestadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNamePrestadores.Properties)).EndInit();
            this.xtpDispositivos.ResumeLayout(false);
            this.tlpDispositivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusDispositivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameDispositivos.Properties)).EndInit();
            this.xtpVeiculos.ResumeLayout(false);
            this.tlpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusVeiculos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameVeiculos.Properties)).EndInit();
            this.xtpPessoas.ResumeLayout(false);
            this.tlpPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileNameArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgbStatusPessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraTab.XtraTabPage xtpBicicletas;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.ProgressBarControl pgbStatusBicicleta;
        private DevExpress.XtraGrid.GridControl gcBicicletas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBicicletas;
        private DevExpress.XtraGrid.Columns.GridColumn colBicicletaBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colBicicletaUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBicicletaDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colBicicletaCor;
        private DevExpress.XtraGrid.Columns.GridColumn colBicicletaMarca;
        private DevExpress.XtraEditors.TextEdit txtFileNameBicicleta;
        private DevExpress.XtraEditors.SimpleButton btnCarregarExcelBicicletas;
        private DevExpress.XtraEditors.SimpleButton btnBaixarBicicletas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpPets;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.ProgressBarControl pgbStatusPets;
        private DevExpress.XtraGrid.GridControl gcPets;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPets;
        private DevExpress.XtraGrid.Columns.GridColumn colPetsUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colPestNome;
        private DevExpress.XtraGrid.Columns.GridColumn colPetsTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colPetRaca;
        private DevExpress.XtraGrid.Columns.GridColumn colPetsPorte;
        private DevExpress.XtraEditors.TextEdit txtFileNamePets;
        private DevExpress.XtraEditors.SimpleButton btnCarregarExcelPets;
        private DevExpress.XtraEditors.SimpleButton btnBaixarPets;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage xtpPrestadores;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ProgressBarControl pgbStatusPrestador;
        private DevExpress.XtraGrid.GridControl gcPrestadores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrestadores;
        private DevExpress.XtraGrid.Columns.GridColumn colPrestDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colPrestNome;
        private DevExpress.XtraGrid.Columns.GridColumn colPrestEmpresa;
        private DevExpress.XtraEditors.TextEdit txtFileNamePrestadores;
        private DevExpress.XtraEditors.SimpleButton btnCarregarExcelPrestador;
        private DevExpress.XtraEditors.SimpleButton btnBaixarPrestador;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage xtpDispositivos;
        private System.Windows.Forms.TableLayoutPanel tlpDispositivos;
        private DevExpress.XtraEditors.ProgressBarControl pgbStatusDispositivos;
        private DevExpress.XtraGrid.GridControl gcDispositivos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDispositivos;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoFacility;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDispoObservacao;
        private DevExpress.XtraEditors.TextEdit txtFileNameDispositivos;
        private DevExpress.XtraEditors.SimpleButton btnCarregarExcelDispositivos;
        private DevExpress.XtraEditors.SimpleButton btnBaixarDispositivosSelecionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage xtpVeiculos;
        private System.Windows.Forms.TableLayoutPanel tlpVeiculos;
        private DevExpress.XtraEditors.ProgressBarControl pgbStatusVeiculos;
        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private DevExpress.XtraGrid.Columns.GridColumn colVeicBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colVeicUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colVeicPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colVeicMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colVeicModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colVeicCor;
        private DevExpress.XtraEditors.TextEdit txtFileNameVeiculos;
        private DevExpress.XtraEditors.SimpleButton btnCarregarExcelVeiculos;
        private DevExpress.XtraEditors.SimpleButton btnBaixarVeiculosSelecionadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraTab.XtraTabPage xtpPessoas;
        private System.Windows.Forms.TableLayoutPanel tlpPessoas;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaNome;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaTipoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaResidencial;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaRG;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaEmail;
        private DevExpress.XtraEditors.TextEdit txtFileNameArquivo;
        private DevExpress.XtraEditors.SimpleButton btnCarregarExcelPessoas;
        private DevExpress.XtraEditors.SimpleButton btnBaixarPessoasSelecionadas;
        private DevExpress.XtraEditors.ProgressBarControl pgbStatusPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraTab.XtraTabControl xtcPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colPetsBloco;
    }
}
