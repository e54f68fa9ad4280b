using System.ComponentModel;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRPesssoasAtivas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRPesssoasAtivas));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.cbxAno = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbxMeses = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.lblAno = new DevExpress.XtraEditors.LabelControl();
            this.lblMes = new DevExpress.XtraEditors.LabelControl();
            this.btnImprimirPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.gcPessoas = new DevExpress.XtraGrid.GridControl();
            this.BSPessoas = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoNomeRotas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataExclusao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRotaEquipamento = new DevExpress.XtraGrid.GridControl();
            this.BSRotasEquipamentosDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvRotaEquipamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoAssociacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoRotas = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoDescricaoEquip = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.BSRotasDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigoRota1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSegunda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuarta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuinta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSexta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeriado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraInicialSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinalSemana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraInicialFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraFinalFim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).BeginInit();
            this.gpFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMeses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNomeRotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotaEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotasEquipamentosDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotaEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDescricaoEquip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotasDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gpFiltros, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnImprimirPessoas, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gcPessoas, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gcRotaEquipamento, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.29011F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.71037F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.70945F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.290059F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(768, 680);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gpFiltros
            // 
            this.gpFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpFiltros.AppearanceCaption.Options.UseFont = true;
            this.gpFiltros.AppearanceCaption.Options.UseTextOptions = true;
            this.gpFiltros.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpFiltros.Controls.Add(this.cbxAno);
            this.gpFiltros.Controls.Add(this.cbxMeses);
            this.gpFiltros.Controls.Add(this.btnConsultar);
            this.gpFiltros.Controls.Add(this.lblAno);
            this.gpFiltros.Controls.Add(this.lblMes);
            this.gpFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFiltros.Location = new System.Drawing.Point(3, 3);
            this.gpFiltros.Name = "gpFiltros";
            this.gpFiltros.Size = new System.Drawing.Size(762, 77);
            this.gpFiltros.TabIndex = 1;
            this.gpFiltros.Text = "FILTROS";
            // 
            // cbxAno
            // 
            this.cbxAno.EditValue = "2024";
            this.cbxAno.Location = new System.Drawing.Point(115, 45);
            this.cbxAno.Name = "cbxAno";
            this.cbxAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxAno.Size = new System.Drawing.Size(60, 20);
            this.cbxAno.TabIndex = 6;
            // 
            // cbxMeses
            // 
            this.cbxMeses.EditValue = "JANEIRO";
            this.cbxMeses.Location = new System.Drawing.Point(9, 45);
            this.cbxMeses.Name = "cbxMeses";
            this.cbxMeses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxMeses.Properties.Items.AddRange(new object[] {
            "JANEIRO",
            "FEVEREIRO",
            "MARÇO",
            "ABRIL",
            "MAIO",
            "JUNHO",
            "JULHO",
            "AGOSTO",
            "SETEMBRO",
            "OUTUBRO",
            "NOVEMBRO",
            "DEZEMBRO"});
            this.cbxMeses.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxMeses.Size = new System.Drawing.Size(100, 20);
            this.cbxMeses.TabIndex = 5;
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnConsultar.Location = new System.Drawing.Point(624, 37);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(130, 30);
            this.btnConsultar.TabIndex = 4;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // lblAno
            // 
            this.lblAno.Location = new System.Drawing.Point(115, 23);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(19, 13);
            this.lblAno.TabIndex = 1;
            this.lblAno.Text = "Ano";
            // 
            // lblMes
            // 
            this.lblMes.Location = new System.Drawing.Point(9, 23);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(19, 13);
            this.lblMes.TabIndex = 0;
            this.lblMes.Text = "Mês";
            // 
            // btnImprimirPessoas
            // 
            this.btnImprimirPessoas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimirPessoas.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimirPessoas.Location = new System.Drawing.Point(319, 642);
            this.btnImprimirPessoas.Name = "btnImprimirPessoas";
            this.btnImprimirPessoas.Size = new System.Drawing.Size(130, 30);
            this.btnImprimirPessoas.TabIndex = 3;
            this.btnImprimirPessoas.Text = "IMPRIMIR";
            this.btnImprimirPessoas.Click += new System.EventHandler(this.btnImprimirPessoas_Click);
            // 
            // gcPessoas
            // 
            this.gcPessoas.DataSource = this.BSPessoas;
            this.gcPessoas.Location = new System.Drawing.Point(3, 362);
            this.gcPessoas.MainView = this.gvPessoas;
            this.gcPessoas.Name = "gcPessoas";
            this.gcPessoas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoNomeRotas});
            this.gcPessoas.Size = new System.Drawing.Size(762, 270);
            this.gcPessoas.TabIndex = 5;
            this.gcPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoas});
            // 
            // gvPessoas
            // 
            this.gvPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodido,
            this.colNomePessoa,
            this.colCodigoPessoa,
            this.colNomeRota,
            this.colCodigoRota,
            this.colTipoCadastro,
            this.colDataExclusao,
            this.colInicio,
            this.colSaida,
            this.colExcluido,
            this.colDataCadastro});
            this.gvPessoas.GridControl = this.gcPessoas;
            this.gvPessoas.Name = "gvPessoas";
            this.gvPessoas.OptionsBehavior.Editable = false;
            this.gvPessoas.OptionsBehavior.ReadOnly = true;
            this.gvPessoas.OptionsView.ShowGroupPanel = false;
            this.gvPessoas.OptionsView.ShowViewCaption = true;
            this.gvPessoas.ViewCaption = "PESSOAS";
            // 
            // colCodido
            // 
            this.colCodido.FieldName = "Codido";
            this.colCodido.Name = "colCodido";
            // 
            // colNomePessoa
            // 
            this.colNomePessoa.FieldName = "NomePessoa";
            this.colNomePessoa.Name = "colNomePessoa";
            this.colNomePessoa.Visible = true;
            this.colNomePessoa.VisibleIndex = 0;
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
            // 
            // colNomeRota
            // 
            this.colNomeRota.Caption = "Nome Rotas";
            this.colNomeRota.ColumnEdit = this.repoNomeRotas;
            this.colNomeRota.FieldName = "CodigoRota";
            this.colNomeRota.Name = "colNomeRota";
            this.colNomeRota.Visible = true;
            this.colNomeRota.VisibleIndex = 1;
            // 
            // repoNomeRotas
            // 
            this.repoNomeRotas.AutoHeight = false;
            this.repoNomeRotas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoNomeRotas.Name = "repoNomeRotas";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            // 
            // colDataExclusao
            // 
            this.colDataExclusao.FieldName = "DataExclusao";
            this.colDataExclusao.Name = "colDataExclusao";
            // 
            // colInicio
            // 
            this.colInicio.Caption = "Data Cadastro";
            this.colInicio.FieldName = "Inicio";
            this.colInicio.Name = "colInicio";
            this.colInicio.Visible = true;
            this.colInicio.VisibleIndex = 2;
            // 
            // colSaida
            // 
            this.colSaida.Caption = "Data Exclusão";
            this.colSaida.FieldName = "Saida";
            this.colSaida.Name = "colSaida";
            this.colSaida.Visible = true;
            this.colSaida.VisibleIndex = 3;
            // 
            // colExcluido
            // 
            this.colExcluido.FieldName = "Excluido";
            this.colExcluido.Name = "colExcluido";
            this.colExcluido.Visible = true;
            this.colExcluido.VisibleIndex = 4;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // gcRotaEquipamento
            // 
            this.gcRotaEquipamento.DataSource = this.BSRotasEquipamentosDTO;
            this.gcRotaEquipamento.Location = new System.Drawing.Point(3, 86);
            this.gcRotaEquipamento.MainView = this.gvRotaEquipamento;
            this.gcRotaEquipamento.Name = "gcRotaEquipamento";
            this.gcRotaEquipamento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoRotas,
            this.repoDescricaoEquip});
            this.gcRotaEquipamento.Size = new System.Drawing.Size(762, 270);
            this.gcRotaEquipamento.TabIndex = 8;
            this.gcRotaEquipamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRotaEquipamento});
            // 
            // BSRotasEquipamentosDTO
            // 
            this.BSRotasEquipamentosDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RotaEquipamentoDTO);
            // 
            // gvRotaEquipamento
            // 
            this.gvRotaEquipamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoAssociacao,
            this.colCodigoRota2,
            this.colTipoEquipamento,
            this.colCodigoEquipamento,
            this.colDescricao1,
            this.colEndereco,
            this.colLeitora1,
            this.colLeitora2,
            this.colLeitora3,
            this.colLeitora4,
            this.colDataCadastro2});
            this.gvRotaEquipamento.GridControl = this.gcRotaEquipamento;
            this.gvRotaEquipamento.Name = "gvRotaEquipamento";
            this.gvRotaEquipamento.OptionsView.ShowGroupPanel = false;
            this.gvRotaEquipamento.OptionsView.ShowViewCaption = true;
            this.gvRotaEquipamento.ViewCaption = "ROTAS";
            // 
            // colCodigoAssociacao
            // 
            this.colCodigoAssociacao.FieldName = "CodigoAssociacao";
            this.colCodigoAssociacao.Name = "colCodigoAssociacao";
            // 
            // colCodigoRota2
            // 
            this.colCodigoRota2.Caption = "Nome Rota";
            this.colCodigoRota2.ColumnEdit = this.repoRotas;
            this.colCodigoRota2.FieldName = "CodigoRota";
            this.colCodigoRota2.Name = "colCodigoRota2";
            this.colCodigoRota2.Visible = true;
            this.colCodigoRota2.VisibleIndex = 0;
            // 
            // repoRotas
            // 
            this.repoRotas.AutoHeight = false;
            this.repoRotas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoRotas.Name = "repoRotas";
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 1;
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            // 
            // colDescricao1
            // 
            this.colDescricao1.FieldName = "Descricao";
            this.colDescricao1.Name = "colDescricao1";
            this.colDescricao1.Visible = true;
            this.colDescricao1.VisibleIndex = 2;
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            // 
            // colLeitora1
            // 
            this.colLeitora1.FieldName = "Leitora1";
            this.colLeitora1.Name = "colLeitora1";
            // 
            // colLeitora2
            // 
            this.colLeitora2.FieldName = "Leitora2";
            this.colLeitora2.Name = "colLeitora2";
            // 
            // colLeitora3
            // 
            this.colLeitora3.FieldName = "Leitora3";
            this.colLeitora3.Name = "colLeitora3";
            // 
            // colLeitora4
            // 
            this.colLeitora4.FieldName = "Leitora4";
            this.colLeitora4.Name = "colLeitora4";
            // 
            // colDataCadastro2
            // 
            this.colDataCadastro2.FieldName = "DataCadastro";
            this.colDataCadastro2.Name = "colDataCadastro2";
            // 
            // repoDescricaoEquip
            // 
            this.repoDescricaoEquip.AutoHeight = false;
            this.repoDescricaoEquip.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDescricaoEquip.Name = "repoDescricaoEquip";
            // 
            // BSRotasDTO
            // 
            this.BSRotasDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RotaDTO);
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.Name = "colCodigoRota1";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            // 
            // colSegunda
            // 
            this.colSegunda.FieldName = "Segunda";
            this.colSegunda.Name = "colSegunda";
            // 
            // colTerca
            // 
            this.colTerca.FieldName = "Terca";
            this.colTerca.Name = "colTerca";
            // 
            // colQuarta
            // 
            this.colQuarta.FieldName = "Quarta";
            this.colQuarta.Name = "colQuarta";
            // 
            // colQuinta
            // 
            this.colQuinta.FieldName = "Quinta";
            this.colQuinta.Name = "colQuinta";
            // 
            // colSexta
            // 
            this.colSexta.FieldName = "Sexta";
            this.colSexta.Name = "colSexta";
            // 
            // colSabado
            // 
            this.colSabado.FieldName = "Sabado";
            this.colSabado.Name = "colSabado";
            // 
            // colDomingo
            // 
            this.colDomingo.FieldName = "Domingo";
            this.colDomingo.Name = "colDomingo";
            // 
            // colFeriado
            // 
            this.colFeriado.FieldName = "Feriado";
            this.colFeriado.Name = "colFeriado";
            // 
            // colDataHoraInicialSemana
            // 
            this.colDataHoraInicialSemana.FieldName = "DataHoraInicialSemana";
            this.colDataHoraInicialSemana.Name = "colDataHoraInicialSemana";
            // 
            // colDataHoraFinalSemana
            // 
            this.colDataHoraFinalSemana.FieldName = "DataHoraFinalSemana";
            this.colDataHoraFinalSemana.Name = "colDataHoraFinalSemana";
            // 
            // colDataHoraInicialFim
            // 
            this.colDataHoraInicialFim.FieldName = "DataHoraInicialFim";
            this.colDataHoraInicialFim.Name = "colDataHoraInicialFim";
            // 
            // colDataHoraFinalFim
            // 
            this.colDataHoraFinalFim.FieldName = "DataHoraFinalFim";
            this.colDataHoraFinalFim.Name = "colDataHoraFinalFim";
            // 
            // colDataCadastro1
            // 
            this.colDataCadastro1.FieldName = "DataCadastro";
            this.colDataCadastro1.Name = "colDataCadastro1";
            // 
            // frmRPesssoasAtivas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.ClientSize = new System.Drawing.Size(770, 688);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRPesssoasAtivas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ATIVOS ROTAS & PESSOAS";
            this.Load += new System.EventHandler(this.frmRPesssoasAtivas_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).EndInit();
            this.gpFiltros.ResumeLayout(false);
            this.gpFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxMeses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNomeRotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRotaEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotasEquipamentosDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRotaEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDescricaoEquip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotasDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl gpFiltros;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.LabelControl lblAno;
        private DevExpress.XtraEditors.LabelControl lblMes;
        private DevExpress.XtraEditors.SimpleButton btnImprimirPessoas;
        private DevExpress.XtraGrid.GridControl gcPessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoas;
        private BindingSource BSRotasDTO;
        private BindingSource BSPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodido;
        private DevExpress.XtraGrid.Columns.GridColumn colNomePessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeRota;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataExclusao;
        private DevExpress.XtraGrid.Columns.GridColumn colInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colSaida;
        private DevExpress.XtraGrid.Columns.GridColumn colExcluido;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraEditors.ComboBoxEdit cbxAno;
        private DevExpress.XtraEditors.ComboBoxEdit cbxMeses;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSegunda;
        private DevExpress.XtraGrid.Columns.GridColumn colTerca;
        private DevExpress.XtraGrid.Columns.GridColumn colQuarta;
        private DevExpress.XtraGrid.Columns.GridColumn colQuinta;
        private DevExpress.XtraGrid.Columns.GridColumn colSexta;
        private DevExpress.XtraGrid.Columns.GridColumn colSabado;
        private DevExpress.XtraGrid.Columns.GridColumn colDomingo;
        private DevExpress.XtraGrid.Columns.GridColumn colFeriado;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicialSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinalSemana;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraInicialFim;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFinalFim;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro1;
        private DevExpress.XtraGrid.GridControl gcRotaEquipamento;
        private BindingSource BSRotasEquipamentosDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRotaEquipamento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoNomeRotas;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoRotas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAssociacao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota2;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora4;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repoDescricaoEquip;
    }
}
