namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmSincronizar
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSincronizar));
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteTerceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ptlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pbtnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPedestre = new DevExpress.XtraTab.XtraTabPage();
            this.xtpVeiculos = new DevExpress.XtraTab.XtraTabPage();
            this.vtlpVeiculos = new System.Windows.Forms.TableLayoutPanel();
            this.gcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.vbtnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.xtpRotas = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblgvEquipLegend3 = new DevExpress.XtraEditors.LabelControl();
            this.lblgvEquipLegend2 = new DevExpress.XtraEditors.LabelControl();
            this.lblgvEquipLegend1 = new DevExpress.XtraEditors.LabelControl();
            this.gcRotas = new DevExpress.XtraGrid.GridControl();
            this.BSRotaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRotas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinalFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinalSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraInicialFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraInicialSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeriado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuarta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuinta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegunda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEquipamento = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamentosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObejeto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.pbItem = new DevExpress.XtraEditors.ProgressBarControl();
            this.pbEquipamento = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.cmsBloqueio = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBloquearCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDesbloquearCadastros = new System.Windows.Forms.ToolStripMenuItem();
            this.BSFeriadoDTO = new System.Windows.Forms.BindingSource(this.components);

            // Begin initialization
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            this.ptlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).BeginInit();
            this.xtcPrincipal.SuspendLayout();
            this.xtpPedestre.SuspendLayout();
            this.xtpVeiculos.SuspendLayout();
            this.vtlpVeiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipo.Properties)).BeginInit();
            this.xtpRotas.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEquipamento.Properties)).BeginInit();
            this.cmsBloqueio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSFeriadoDTO)).BeginInit();
            this.SuspendLayout();

            #region gcPessoas
            // 
            // gcPessoas
            // 
            this.ptlpPrincipal.SetColumnSpan(this.gcPessoas, 2);
            this.gcPessoas.DataSource = this.BSPessoaDTO;
            this.gcPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoas.Location = new System.Drawing.Point(3, 3);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.Size = new System.Drawing.Size(820, 392);
            this.gcPessoas.TabIndex = 0;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_PessoaDTO);
            // 
            // gvPessoas
            // 
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente,
            this.colBloco,
            this.colUnidade,
            this.colTipoCadastro,
            this.colNome,
            this.colCodigoImagem,
            this.colTipoPessoa,
            this.colEmail,
            this.colDataNascimento,
            this.colTelefone,
            this.colCelular,
            this.colRecado,
            this.colCPF,
            this.colRG,
            this.colCNH,
            this.colCodigoRota,
            this.colPermiteTerceiros,
            this.colObservacoes});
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
            this.gvPessoas.OptionsView.ShowViewCaption = true;
            this.gvPessoas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoRota, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvPessoas.ViewCaption = "LISTA DE PESSOAS CADASTRADAS";
            this.gvPessoas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPessoas_RowClick);
            this.gvPessoas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPessoas_RowStyle);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.Caption = "Codigo";
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            this.colCodigoPessoa.Visible = true;
            this.colCodigoPessoa.VisibleIndex = 1;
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
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 3;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            this.colTipoCadastro.Visible = true;
            this.colTipoCadastro.VisibleIndex = 4;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 5;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colTipoPessoa
            // 
            this.colTipoPessoa.FieldName = "TipoPessoa";
            this.colTipoPessoa.Name = "colTipoPessoa";
            this.colTipoPessoa.Visible = true;
            this.colTipoPessoa.VisibleIndex = 6;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 7;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 8;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 9;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.Visible = true;
            this.colCelular.VisibleIndex = 10;
            // 
            // colRecado
            // 
            this.colRecado.FieldName = "Recado";
            this.colRecado.Name = "colRecado";
            this.colRecado.Visible = true;
            this.colRecado.VisibleIndex = 11;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 12;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 13;
            // 
            // colCNH
            // 
            this.colCNH.FieldName = "CNH";
            this.colCNH.Name = "colCNH";
            this.colCNH.Visible = true;
            this.colCNH.VisibleIndex = 14;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            this.colCodigoRota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colCodigoRota.Visible = true;
            this.colCodigoRota.VisibleIndex = 15;
            // 
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            this.colPermiteTerceiros.Visible = true;
            this.colPermiteTerceiros.VisibleIndex = 16;
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.Visible = true;
            this.colObservacoes.VisibleIndex = 17;
            #endregion

            #region ptlpPrincipal
            // 
            // ptlpPrincipal
            // 
            this.ptlpPrincipal.BackColor = System.Drawing.Color.IndianRed;
            this.ptlpPrincipal.ColumnCount = 2;
            this.ptlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ptlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.ptlpPrincipal.Controls.Add(this.gcPessoas, 0, 0);
            this.ptlpPrincipal.Controls.Add(this.pcbxTipo, 0, 1);
            this.ptlpPrincipal.Controls.Add(this.pbtnSincronizar, 1, 1);
            this.ptlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.ptlpPrincipal.Name = "ptlpPrincipal";
            this.ptlpPrincipal.RowCount = 2;
            this.ptlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.ptlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.ptlpPrincipal.Size = new System.Drawing.Size(826, 443);
            this.ptlpPrincipal.TabIndex = 1;
            // 
            // pcbxTipo
            // 
            this.pcbxTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbxTipo.EditValue = "CADASTRAR";
            this.pcbxTipo.Location = new System.Drawing.Point(12, 410);
            this.pcbxTipo.Name = "pcbxTipo";
            this.pcbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcbxTipo.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.pcbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pcbxTipo.Size = new System.Drawing.Size(141, 20);
            this.pcbxTipo.TabIndex = 1;
            // 
            // pbtnSincronizar
            // 
            this.pbtnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pbtnSincronizar.Location = new System.Drawing.Point(170, 403);
            this.pbtnSincronizar.Margin = new System.Windows.Forms.Padding(5);
            this.pbtnSincronizar.Name = "pbtnSincronizar";
            this.pbtnSincronizar.Size = new System.Drawing.Size(651, 35);
            this.pbtnSincronizar.TabIndex = 2;
            this.pbtnSincronizar.Text = "SINCRONIZAR DADOS SELECIONADOS";
            this.pbtnSincronizar.Click += new System.EventHandler(this.pbtnSincronizar_Click);
            #endregion

            #region xtcPrincipal
            // 
            // xtcPrincipal
            // 
            this.xtcPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point);
            this.xtcPrincipal.AppearancePage.Header.Options.UseBackColor = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseFont = true;
            this.xtcPrincipal.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtcPrincipal.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpPrincipal.SetColumnSpan(this.xtcPrincipal, 2);
            this.xtcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcPrincipal.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtcPrincipal.Location = new System.Drawing.Point(3, 3);
            this.xtcPrincipal.Name = "xtcPrincipal";
            this.xtcPrincipal.SelectedTabPage = this.xtpPedestre;
            this.xtcPrincipal.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtcPrincipal.Size = new System.Drawing.Size(828, 471);
            this.xtcPrincipal.TabIndex = 2;
            this.xtcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPedestre,
            this.xtpVeiculos,
            this.xtpRotas});
            // 
            // xtpPedestre
            // 
            this.xtpPedestre.Appearance.Header.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.Header.Options.UseBackColor = true;
            this.xtpPedestre.Appearance.HeaderActive.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtpPedestre.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xtpPedestre.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.IndianRed;
            this.xtpPedestre.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xtpPedestre.Controls.Add(this.ptlpPrincipal);
            this.xtpPedestre.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.bouser_16x16;
            this.xtpPedestre.Name = "xtpPedestre";
            this.xtpPedestre.Size = new System.Drawing.Size(826, 443);
            this.xtpPedestre.Text = "PEDESTRES";
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Appearance.Header.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.Header.Options.UseBackColor = true;
            this.xtpVeiculos.Appearance.HeaderActive.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtpVeiculos.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xtpVeiculos.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.DodgerBlue;
            this.xtpVeiculos.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xtpVeiculos.Controls.Add(this.vtlpVeiculos);
            this.xtpVeiculos.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.driving_16x16;
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Size = new System.Drawing.Size(826, 443);
            this.xtpVeiculos.Text = "VEICULOS";
            // 
            // vtlpVeiculos
            // 
            this.vtlpVeiculos.BackColor = System.Drawing.Color.DodgerBlue;
            this.vtlpVeiculos.ColumnCount = 2;
            this.vtlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.vtlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.vtlpVeiculos.Controls.Add(this.gcVeiculos, 0, 0);
            this.vtlpVeiculos.Controls.Add(this.vcbxTipo, 0, 1);
            this.vtlpVeiculos.Controls.Add(this.vbtnSincronizar, 1, 1);
            this.vtlpVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtlpVeiculos.Location = new System.Drawing.Point(0, 0);
            this.vtlpVeiculos.Name = "vtlpVeiculos";
            this.vtlpVeiculos.RowCount = 2;
            this.vtlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.vtlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.vtlpVeiculos.Size = new System.Drawing.Size(826, 443);
            this.vtlpVeiculos.TabIndex = 2;
            // 
            // gcVeiculos
            // 
            this.vtlpVeiculos.SetColumnSpan(this.gcVeiculos, 2);
            this.gcVeiculos.DataSource = this.BSVeiculoDTO;
            this.gcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVeiculos.Location = new System.Drawing.Point(3, 3);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(820, 392);
            this.gcVeiculos.TabIndex = 0;
            this.gcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVeiculos});
            // 
            // BSVeiculoDTO
            // 
            this.BSVeiculoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VeiculoDTO);
            // 
            // gvVeiculos
            // 
            this.gvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVeiculo,
            this.colCodigoCliente1,
            this.colBloco1,
            this.colUnidade1,
            this.colMarca,
            this.colModelo,
            this.colCor,
            this.colPlaca,
            this.colCodigoImagem1,
            this.colCodigoRota1});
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
            this.gvVeiculos.OptionsView.ShowViewCaption = true;
            this.gvVeiculos.ViewCaption = "LISTA DE VEICULOS CADASTRADOS";
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.Caption = "Codigo";
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            this.colCodigoVeiculo.Visible = true;
            this.colCodigoVeiculo.VisibleIndex = 1;
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colBloco1
            // 
            this.colBloco1.Caption = "Bloco";
            this.colBloco1.FieldName = "Bloco";
            this.colBloco1.Name = "colBloco1";
            this.colBloco1.Visible = true;
            this.colBloco1.VisibleIndex = 2;
            // 
            // colUnidade1
            // 
            this.colUnidade1.FieldName = "Unidade";
            this.colUnidade1.Name = "colUnidade1";
            this.colUnidade1.Visible = true;
            this.colUnidade1.VisibleIndex = 3;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 4;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 5;
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 6;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 7;
            // 
            // colCodigoImagem1
            // 
            this.colCodigoImagem1.FieldName = "CodigoImagem";
            this.colCodigoImagem1.Name = "colCodigoImagem1";
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.Name = "colCodigoRota1";
            // 
            // vcbxTipo
            // 
            this.vcbxTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.vcbxTipo.EditValue = "CADASTRAR";
            this.vcbxTipo.Location = new System.Drawing.Point(11, 410);
            this.vcbxTipo.Name = "vcbxTipo";
            this.vcbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.vcbxTipo.Properties.Items.AddRange(new object[] {
            "CADASTRAR",
            "EXCLUIR"});
            this.vcbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.vcbxTipo.Size = new System.Drawing.Size(142, 20);
            this.vcbxTipo.TabIndex = 1;
            // 
            // vbtnSincronizar
            // 
            this.vbtnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.vbtnSincronizar.Location = new System.Drawing.Point(170, 403);
            this.vbtnSincronizar.Margin = new System.Windows.Forms.Padding(5);
            this.vbtnSincronizar.Name = "vbtnSincronizar";
            this.vbtnSincronizar.Size = new System.Drawing.Size(651, 35);
            this.vbtnSincronizar.TabIndex = 2;
            this.vbtnSincronizar.Text = "SINCRONIZAR DADOS SELECIONADOS";
            this.vbtnSincronizar.Click += new System.EventHandler(this.vbtnSincronizar_Click);
            // 
            // xtpRotas
            // 
            this.xtpRotas.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.xtpRotas.Appearance.Header.Options.UseBackColor = true;
            this.xtpRotas.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.xtpRotas.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xtpRotas.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.xtpRotas.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xtpRotas.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.xtpRotas.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xtpRotas.Controls.Add(this.tableLayoutPanel1);
            this.xtpRotas.Name = "xtpRotas";
            this.xtpRotas.Size = new System.Drawing.Size(826, 443);
            this.xtpRotas.Text = "ROTAS";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Chocolate;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0025F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.9994F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.99905F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.99905F));
            this.tableLayoutPanel1.Controls.Add(this.lblgvEquipLegend3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblgvEquipLegend2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblgvEquipLegend1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gcRotas, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcEquipamento, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(826, 443);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lblgvEquipLegend3
            // 
            this.lblgvEquipLegend3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lblgvEquipLegend3.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend3.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend3.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend3.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend3.Location = new System.Drawing.Point(416, 426);
            this.lblgvEquipLegend3.Name = "lblgvEquipLegend3";
            this.lblgvEquipLegend3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblgvEquipLegend3.Size = new System.Drawing.Size(93, 14);
            this.lblgvEquipLegend3.TabIndex = 4;
            this.lblgvEquipLegend3.Text = "Não Monitorado";
            // 
            // lblgvEquipLegend2
            // 
            this.lblgvEquipLegend2.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            this.lblgvEquipLegend2.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend2.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend2.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend2.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend2.Location = new System.Drawing.Point(515, 426);
            this.lblgvEquipLegend2.Name = "lblgvEquipLegend2";
            this.lblgvEquipLegend2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblgvEquipLegend2.Size = new System.Drawing.Size(150, 14);
            this.lblgvEquipLegend2.TabIndex = 3;
            this.lblgvEquipLegend2.Text = "Offline (Ultimos Dados +24h)";
            // 
            // lblgvEquipLegend1
            // 
            this.lblgvEquipLegend1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.lblgvEquipLegend1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblgvEquipLegend1.Appearance.Options.UseBackColor = true;
            this.lblgvEquipLegend1.Appearance.Options.UseForeColor = true;
            this.lblgvEquipLegend1.Appearance.Options.UseTextOptions = true;
            this.lblgvEquipLegend1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblgvEquipLegend1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblgvEquipLegend1.Location = new System.Drawing.Point(671, 426);
            this.lblgvEquipLegend1.Name = "lblgvEquipLegend1";
            this.lblgvEquipLegend1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblgvEquipLegend1.Size = new System.Drawing.Size(150, 14);
            this.lblgvEquipLegend1.TabIndex = 2;
            this.lblgvEquipLegend1.Text = "Online (Ultimos Dados -24h)";
            // 
            // gcRotas
            // 
            this.gcRotas.DataSource = this.BSRotaDTO;
            this.gcRotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRotas.Location = new System.Drawing.Point(3, 3);
            this.gcRotas.MainView = this.gvRotas;
            this.gcRotas.Name = "gcRotas";
            this.tableLayoutPanel1.SetRowSpan(this.gcRotas, 2);
            this.gcRotas.Size = new System.Drawing.Size(407, 437);
            this.gcRotas.TabIndex = 0;
            this.gcRotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRotas,
            this.gridView1});
            // 
            // BSRotaDTO
            // 
            this.BSRotaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RotaDTO);
            // 
            // gvRotas
            // 
            this.gvRotas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodRota,
            this.colCodCliente,
            this.colDataHoraFinalFim,
            this.colDataHoraFinalSemana,
            this.colDataHoraInicialFim,
            this.colDataHoraInicialSemana,
            this.colDescricao,
            this.colDomingo,
            this.colFeriado,
            this.colNumero,
            this.colQuarta,
            this.colQuinta,
            this.colSabado,
            this.colSegunda,
            this.colSexta,
            this.colTerca});
            this.gvRotas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRotas.GridControl = this.gcRotas;
            this.gvRotas.Name = "gvRotas";
            this.gvRotas.OptionsBehavior.Editable = false;
            this.gvRotas.OptionsBehavior.ReadOnly = true;
            this.gvRotas.OptionsDetail.EnableMasterViewMode = false;
            this.gvRotas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRotas.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvRotas.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvRotas.OptionsSelection.MultiSelect = true;
            this.gvRotas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvRotas.OptionsView.ColumnAutoWidth = false;
            this.gvRotas.OptionsView.ShowAutoFilterRow = true;
            this.gvRotas.OptionsView.ShowGroupPanel = false;
            this.gvRotas.OptionsView.ShowViewCaption = true;
            this.gvRotas.ViewCaption = "LISTA DE ROTAS";
            // 
            // colCodRota
            // 
            this.colCodRota.Caption = "Codigo";
            this.colCodRota.FieldName = "CodigoRota";
            this.colCodRota.Name = "colCodRota";
            this.colCodRota.Visible = true;
            this.colCodRota.VisibleIndex = 1;
            // 
            // colCodCliente
            // 
            this.colCodCliente.Caption = "Cliente";
            this.colCodCliente.FieldName = "CodigoCliente";
            this.colCodCliente.Name = "colCodCliente";
            this.colCodCliente.Visible = true;
            this.colCodCliente.VisibleIndex = 2;
            // 
            // colDataHoraFinalFim
            // 
            this.colDataHoraFinalFim.Caption = "DataHoraFinal";
            this.colDataHoraFinalFim.FieldName = "DataHoraFinalFim";
            this.colDataHoraFinalFim.Name = "colDataHoraFinalFim";
            // 
            // colDataHoraFinalSemana
            // 
            this.colDataHoraFinalSemana.Caption = "gridColumn4";
            this.colDataHoraFinalSemana.FieldName = "DataHoraFinalSemana";
            this.colDataHoraFinalSemana.Name = "colDataHoraFinalSemana";
            // 
            // colDataHoraInicialFim
            // 
            this.colDataHoraInicialFim.Caption = "gridColumn5";
            this.colDataHoraInicialFim.FieldName = "DataHoraInicialFim";
            this.colDataHoraInicialFim.Name = "colDataHoraInicialFim";
            // 
            // colDataHoraInicialSemana
            // 
            this.colDataHoraInicialSemana.Caption = "gridColumn6";
            this.colDataHoraInicialSemana.FieldName = "DataHoraInicialSemana";
            this.colDataHoraInicialSemana.Name = "colDataHoraInicialSemana";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descricao";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 3;
            // 
            // colDomingo
            // 
            this.colDomingo.Caption = "gridColumn2";
            this.colDomingo.FieldName = "Domingo";
            this.colDomingo.Name = "colDomingo";
            // 
            // colFeriado
            // 
            this.colFeriado.Caption = "gridColumn3";
            this.colFeriado.FieldName = "Feriado";
            this.colFeriado.Name = "colFeriado";
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 4;
            // 
            // colQuarta
            // 
            this.colQuarta.Caption = "gridColumn1";
            this.colQuarta.FieldName = "Quarta";
            this.colQuarta.Name = "colQuarta";
            // 
            // colQuinta
            // 
            this.colQuinta.Caption = "gridColumn2";
            this.colQuinta.FieldName = "Quinta";
            this.colQuinta.Name = "colQuinta";
            // 
            // colSabado
            // 
            this.colSabado.Caption = "gridColumn3";
            this.colSabado.FieldName = "Sabado";
            this.colSabado.Name = "colSabado";
            // 
            // colSegunda
            // 
            this.colSegunda.Caption = "gridColumn4";
            this.colSegunda.FieldName = "Segunda";
            this.colSegunda.Name = "colSegunda";
            // 
            // colSexta
            // 
            this.colSexta.Caption = "gridColumn5";
            this.colSexta.FieldName = "Sexta";
            this.colSexta.Name = "colSexta";
            // 
            // colTerca
            // 
            this.colTerca.Caption = "gridColumn1";
            this.colTerca.FieldName = "Terca";
            this.colTerca.Name = "colTerca";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcRotas;
            this.gridView1.Name = "gridView1";
            // 
            // gcEquipamento
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcEquipamento, 3);
            this.gcEquipamento.DataSource = this.BSEquipamentosDTO;
            this.gcEquipamento.Location = new System.Drawing.Point(416, 3);
            this.gcEquipamento.MainView = this.gvEquipamentos;
            this.gcEquipamento.Name = "gcEquipamento";
            this.gcEquipamento.Size = new System.Drawing.Size(407, 417);
            this.gcEquipamento.TabIndex = 1;
            this.gcEquipamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentos});
            // 
            // gvEquipamentos
            // 
            this.gvEquipamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEquipamento,
            this.colTipoEquipamento,
            this.colDescricaoEquipamento,
            this.colObejeto});
            this.gvEquipamentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentos.GridControl = this.gcEquipamento;
            this.gvEquipamentos.Name = "gvEquipamentos";
            this.gvEquipamentos.OptionsBehavior.Editable = false;
            this.gvEquipamentos.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentos.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvEquipamentos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamentos.OptionsSelection.MultiSelect = true;
            this.gvEquipamentos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvEquipamentos.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamentos.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamentos.OptionsView.ShowGroupPanel = false;
            this.gvEquipamentos.OptionsView.ShowViewCaption = true;
            this.gvEquipamentos.ViewCaption = "LISTA EQUIPAMENTOS";
            this.gvEquipamentos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvEquipamentos_RowStyle);
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.Caption = "Codigo";
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.Caption = "TipoEquipamento";
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 1;
            // 
            // colDescricaoEquipamento
            // 
            this.colDescricaoEquipamento.Caption = "Descricao";
            this.colDescricaoEquipamento.FieldName = "Descricao";
            this.colDescricaoEquipamento.Name = "colDescricaoEquipamento";
            this.colDescricaoEquipamento.Visible = true;
            this.colDescricaoEquipamento.VisibleIndex = 2;
            // 
            // colObejeto
            // 
            this.colObejeto.Caption = "Objeto";
            this.colObejeto.FieldName = "Objeto";
            this.colObejeto.Name = "colObejeto";
            #endregion

            #region tlpPrincipal
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.Controls.Add(this.lblUsuario, 1, 2);
            this.tlpPrincipal.Controls.Add(this.pbItem, 0, 2);
            this.tlpPrincipal.Controls.Add(this.xtcPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.pbEquipamento, 0, 1);
            this.tlpPrincipal.Controls.Add(this.lblEquipamento, 1, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tlpPrincipal.Size = new System.Drawing.Size(834, 531);
            this.tlpPrincipal.TabIndex = 3;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblUsuario.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblUsuario.Appearance.Options.UseFont = true;
            this.lblUsuario.Appearance.Options.UseForeColor = true;
            this.lblUsuario.Location = new System.Drawing.Point(792, 510);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(0, 13);
            this.lblUsuario.TabIndex = 6;
            // 
            // pbItem
            // 
            this.pbItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbItem.Location = new System.Drawing.Point(3, 506);
            this.pbItem.Name = "pbItem";
            this.pbItem.Properties.ShowTitle = true;
            this.pbItem.Size = new System.Drawing.Size(744, 22);
            this.pbItem.TabIndex = 4;
            // 
            // pbEquipamento
            // 
            this.pbEquipamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbEquipamento.Location = new System.Drawing.Point(3, 480);
            this.pbEquipamento.Name = "pbEquipamento";
            this.pbEquipamento.Properties.ShowTitle = true;
            this.pbEquipamento.ShowProgressInTaskBar = true;
            this.pbEquipamento.Size = new System.Drawing.Size(744, 20);
            this.pbEquipamento.TabIndex = 3;
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEquipamento.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEquipamento.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblEquipamento.Appearance.Options.UseFont = true;
            this.lblEquipamento.Appearance.Options.UseForeColor = true;
            this.lblEquipamento.Location = new System.Drawing.Point(792, 483);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Size = new System.Drawing.Size(0, 13);
            this.lblEquipamento.TabIndex = 5;
            #endregion

            #region cmsBloqueio
            // 
            // cmsBloqueio
            // 
            this.cmsBloqueio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBloquearCadastros,
            this.tsmDesbloquearCadastros});
            this.cmsBloqueio.Name = "cmsBloqueio";
            this.cmsBloqueio.Size = new System.Drawing.Size(155, 48);
            // 
            // tsmBloquearCadastros
            // 
            this.tsmBloquearCadastros.Name = "tsmBloquearCadastros";
            this.tsmBloquearCadastros.Size = new System.Drawing.Size(154, 22);
            this.tsmBloquearCadastros.Text = "BLOQUEAR ";
            this.tsmBloquearCadastros.Click += new System.EventHandler(this.tsmBloquearCadastros_Click);
            // 
            // tsmDesbloquearCadastros
            // 
            this.tsmDesbloquearCadastros.Name = "tsmDesbloquearCadastros";
            this.tsmDesbloquearCadastros.Size = new System.Drawing.Size(154, 22);
            this.tsmDesbloquearCadastros.Text = "DESBLOQUEAR";
            this.tsmDesbloquearCadastros.Click += new System.EventHandler(this.tsmDesbloquearCadastros_Click);
            #endregion

            // 
            // frmSincronizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(834, 531);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSincronizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "7";
            this.Load += new System.EventHandler(this.frmSincronizarDados_Load);

            // End initialization
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            this.ptlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtcPrincipal)).EndInit();
            this.xtcPrincipal.ResumeLayout(false);
            this.xtpPedestre.ResumeLayout(false);
            this.xtpVeiculos.ResumeLayout(false);
            this.vtlpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vcbxTipo.Properties)).EndInit();
            this.xtpRotas.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentos)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEquipamento.Properties)).EndInit();
            this.cmsBloqueio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSFeriadoDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
