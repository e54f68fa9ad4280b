using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
	partial class frmRVisitas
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRVisitas));
			this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
			this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.gpFiltros = new DevExpress.XtraEditors.GroupControl();
			this.ckFiltraCarona = new DevExpress.XtraEditors.CheckEdit();
			this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
			this.dtFinal = new DevExpress.XtraEditors.DateEdit();
			this.dtInicial = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gcVisitas = new DevExpress.XtraGrid.GridControl();
			this.BSVisitaDTO = new System.Windows.Forms.BindingSource(this.components);
			this.gvVisitas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNomeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnidadeVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoCartao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoPessoaVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoPrevisaoSCond = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoVisita = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContemVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCracha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataHoraChegou = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataHoraSaiu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIDScondBloco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIDScondUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLiberadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMovito = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPassageiros = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPessoaVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCarona = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemNomeVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemRgVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.tlpPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).BeginInit();
			this.gpFiltros.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckFiltraCarona.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcVisitas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BSVisitaDTO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvVisitas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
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
			this.tlpPrincipal.Controls.Add(this.gcVisitas, 0, 1);
			this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
			this.tlpPrincipal.Name = "tlpPrincipal";
			this.tlpPrincipal.RowCount = 3;
			this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpPrincipal.Size = new System.Drawing.Size(799, 561);
			this.tlpPrincipal.TabIndex = 0;
			// 
			// btnImprimir
			// 
			this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnImprimir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
			this.btnImprimir.Location = new System.Drawing.Point(334, 521);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new System.Drawing.Size(130, 30);
			this.btnImprimir.TabIndex = 2;
			this.btnImprimir.Text = "IMPRIMIR";
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
			// 
			// gpFiltros
			// 
			this.gpFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gpFiltros.AppearanceCaption.Options.UseFont = true;
			this.gpFiltros.AppearanceCaption.Options.UseTextOptions = true;
			this.gpFiltros.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gpFiltros.Controls.Add(this.ckFiltraCarona);
			this.gpFiltros.Controls.Add(this.btnConsultar);
			this.gpFiltros.Controls.Add(this.dtFinal);
			this.gpFiltros.Controls.Add(this.dtInicial);
			this.gpFiltros.Controls.Add(this.labelControl2);
			this.gpFiltros.Controls.Add(this.labelControl1);
			this.gpFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpFiltros.Location = new System.Drawing.Point(3, 3);
			this.gpFiltros.Name = "gpFiltros";
			this.gpFiltros.Size = new System.Drawing.Size(793, 74);
			this.gpFiltros.TabIndex = 0;
			this.gpFiltros.Text = "FILTROS";
			// 
			// ckFiltraCarona
			// 
			this.ckFiltraCarona.Location = new System.Drawing.Point(221, 42);
			this.ckFiltraCarona.Name = "ckFiltraCarona";
			this.ckFiltraCarona.Properties.Caption = "Filtrar Carona";
			this.ckFiltraCarona.Size = new System.Drawing.Size(89, 20);
			this.ckFiltraCarona.TabIndex = 5;
			this.ckFiltraCarona.Visible = false;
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
			// gcVisitas
			// 
			this.gcVisitas.DataSource = this.BSVisitaDTO;
			this.gcVisitas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcVisitas.Location = new System.Drawing.Point(3, 83);
			this.gcVisitas.MainView = this.gvVisitas;
			this.gcVisitas.Name = "gcVisitas";
			this.gcVisitas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemNomeVisitante,
			this.repositoryItemRgVisitante,
			this.repositoryItemStatus,
			this.repositoryItemCheckedComboBoxEdit1});
			this.gcVisitas.Size = new System.Drawing.Size(793, 425);
			this.gcVisitas.TabIndex = 1;
			this.gcVisitas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvVisitas});
			this.gcVisitas.Click += new System.EventHandler(this.gcVisitas_Click);
			// 
			// BSVisitaDTO
			// 
			this.BSVisitaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VisitaRelatorioDTO);
			// 
			// gvVisitas
			// 
			this.gvVisitas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNomeVisitante,
			this.colDocumento,
			this.colEmpresa,
			this.colBloco,
			this.colUnidadeVisitada,
			this.colCodigoCartao,
			this.colCodigoCliente,
			this.colCodigoPessoaVisitada,
			this.colCodigoPrevisaoSCond,
			this.colCodigoVeiculo,
			this.colCodigoVisita,
			this.colCodigoVisitante,
			this.colContemVeiculo,
			this.colCor,
			this.colCracha,
			this.colDataHoraChegou,
			this.colDataHoraSaiu,
			this.colIDScondBloco,
			this.colIDScondUnidade,
			this.colLiberadoPor,
			this.colMovito,
			this.colPassageiros,
			this.colPessoaVisitada,
			this.colPlaca,
			this.colStatus,
			this.colTipoVeiculo,
			this.colVeiculo,
			this.colCarona});
			this.gvVisitas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
			this.gvVisitas.GridControl = this.gcVisitas;
			this.gvVisitas.Name = "gvVisitas";
			this.gvVisitas.OptionsBehavior.Editable = false;
			this.gvVisitas.OptionsBehavior.ReadOnly = true;
			this.gvVisitas.OptionsDetail.EnableMasterViewMode = false;
			this.gvVisitas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvVisitas.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gvVisitas.OptionsView.ColumnAutoWidth = false;
			this.gvVisitas.OptionsView.ShowAutoFilterRow = true;
			this.gvVisitas.OptionsView.ShowGroupPanel = false;
			this.gvVisitas.CustomColumnDisplayText += gvVisitas_CustomColumnDisplayText;
			// 
			// colNomeVisitante
			// 
			this.colNomeVisitante.AppearanceCell.Options.UseTextOptions = true;
			this.colNomeVisitante.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNomeVisitante.FieldName = "NomeVisitante";
			this.colNomeVisitante.Name = "colNomeVisitante";
			this.colNomeVisitante.Visible = true;
			this.colNomeVisitante.VisibleIndex = 0;
			// 
			// colDocumento
			// 
			this.colDocumento.AppearanceCell.Options.UseTextOptions = true;
			this.colDocumento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDocumento.FieldName = "Documento";
			this.colDocumento.Name = "colDocumento";
			this.colDocumento.Visible = true;
			this.colDocumento.VisibleIndex = 1;
			// 
			// colEmpresa
			// 
			this.colEmpresa.AppearanceCell.Options.UseTextOptions = true;
			this.colEmpresa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colEmpresa.FieldName = "Empresa";
			this.colEmpresa.Name = "colEmpresa";
			this.colEmpresa.Visible = true;
			this.colEmpresa.VisibleIndex = 2;
			// 
			// colBloco
			// 
			this.colBloco.AppearanceCell.Options.UseTextOptions = true;
			this.colBloco.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBloco.FieldName = "Bloco";
			this.colBloco.Name = "colBloco";
			this.colBloco.Visible = true;
			this.colBloco.VisibleIndex = 3;
			// 
			// colUnidadeVisitada
			// 
			this.colUnidadeVisitada.AppearanceCell.Options.UseTextOptions = true;
			this.colUnidadeVisitada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colUnidadeVisitada.FieldName = "UnidadeVisitada";
			this.colUnidadeVisitada.Name = "colUnidadeVisitada";
			this.colUnidadeVisitada.Visible = true;
			this.colUnidadeVisitada.VisibleIndex = 4;
			// 
			// colCodigoCartao
			// 
			this.colCodigoCartao.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoCartao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoCartao.FieldName = "CodigoCartao";
			this.colCodigoCartao.Name = "colCodigoCartao";
			// 
			// colCodigoCliente
			// 
			this.colCodigoCliente.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoCliente.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoCliente.FieldName = "CodigoCliente";
			this.colCodigoCliente.Name = "colCodigoCliente";
			// 
			// colCodigoPessoaVisitada
			// 
			this.colCodigoPessoaVisitada.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoPessoaVisitada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoPessoaVisitada.FieldName = "CodigoPessoaVisitada";
			this.colCodigoPessoaVisitada.Name = "colCodigoPessoaVisitada";
			// 
			// colCodigoPrevisaoSCond
			// 
			this.colCodigoPrevisaoSCond.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoPrevisaoSCond.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoPrevisaoSCond.FieldName = "CodigoPrevisaoSCond";
			this.colCodigoPrevisaoSCond.Name = "colCodigoPrevisaoSCond";
			// 
			// colCodigoVeiculo
			// 
			this.colCodigoVeiculo.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoVeiculo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
			this.colCodigoVeiculo.Name = "colCodigoVeiculo";
			// 
			// colCodigoVisita
			// 
			this.colCodigoVisita.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoVisita.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoVisita.FieldName = "CodigoVisita";
			this.colCodigoVisita.Name = "colCodigoVisita";
			// 
			// colCodigoVisitante
			// 
			this.colCodigoVisitante.AppearanceCell.Options.UseTextOptions = true;
			this.colCodigoVisitante.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCodigoVisitante.FieldName = "CodigoVisitante";
			this.colCodigoVisitante.Name = "colCodigoVisitante";
			// 
			// colContemVeiculo
			// 
			this.colContemVeiculo.AppearanceCell.Options.UseTextOptions = true;
			this.colContemVeiculo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colContemVeiculo.FieldName = "ContemVeiculo";
			this.colContemVeiculo.Name = "colContemVeiculo";
			this.colContemVeiculo.Visible = true;
			this.colContemVeiculo.VisibleIndex = 5;
			// 
			// colCor
			// 
			this.colCor.AppearanceCell.Options.UseTextOptions = true;
			this.colCor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCor.FieldName = "Cor";
			this.colCor.Name = "colCor";
			// 
			// colCracha
			// 
			this.colCracha.AppearanceCell.Options.UseTextOptions = true;
			this.colCracha.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCracha.FieldName = "Cracha";
			this.colCracha.Name = "colCracha";
			this.colCracha.Visible = true;
			this.colCracha.VisibleIndex = 6;
			// 
			// colDataHoraChegou
			// 
			this.colDataHoraChegou.AppearanceCell.Options.UseTextOptions = true;
			this.colDataHoraChegou.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataHoraChegou.FieldName = "DataHoraChegou";
			this.colDataHoraChegou.Name = "colDataHoraChegou";
			this.colDataHoraChegou.Visible = true;
			this.colDataHoraChegou.VisibleIndex = 7;
			// 
			// colDataHoraSaiu
			// 
			this.colDataHoraSaiu.AppearanceCell.Options.UseTextOptions = true;
			this.colDataHoraSaiu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataHoraSaiu.FieldName = "DataHoraSaiu";
			this.colDataHoraSaiu.Name = "colDataHoraSaiu";
			this.colDataHoraSaiu.Visible = true;
			this.colDataHoraSaiu.VisibleIndex = 8;
			// 
			// colIDScondBloco
			// 
			this.colIDScondBloco.AppearanceCell.Options.UseTextOptions = true;
			this.colIDScondBloco.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIDScondBloco.FieldName = "IDScondBloco";
			this.colIDScondBloco.Name = "colIDScondBloco";
			this.colIDScondBloco.Visible = true;
			this.colIDScondBloco.VisibleIndex = 9;
			// 
			// colIDScondUnidade
			// 
			this.colIDScondUnidade.AppearanceCell.Options.UseTextOptions = true;
			this.colIDScondUnidade.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIDScondUnidade.FieldName = "IDScondUnidade";
			this.colIDScondUnidade.Name = "colIDScondUnidade";
			// 
			// colLiberadoPor
			// 
			this.colLiberadoPor.AppearanceCell.Options.UseTextOptions = true;
			this.colLiberadoPor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colLiberadoPor.FieldName = "LiberadoPor";
			this.colLiberadoPor.Name = "colLiberadoPor";
			this.colLiberadoPor.Visible = true;
			this.colLiberadoPor.VisibleIndex = 10;
			// 
			// colMovito
			// 
			this.colMovito.AppearanceCell.Options.UseTextOptions = true;
			this.colMovito.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMovito.Caption = "Motivo";
			this.colMovito.FieldName = "Movito";
			this.colMovito.Name = "colMovito";
			this.colMovito.Visible = true;
			this.colMovito.VisibleIndex = 11;
			// 
			// colPassageiros
			// 
			this.colPassageiros.AppearanceCell.Options.UseTextOptions = true;
			this.colPassageiros.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPassageiros.FieldName = "Passageiros";
			this.colPassageiros.Name = "colPassageiros";
			this.colPassageiros.Visible = true;
			this.colPassageiros.VisibleIndex = 12;
			// 
			// colPessoaVisitada
			// 
			this.colPessoaVisitada.AppearanceCell.Options.UseTextOptions = true;
			this.colPessoaVisitada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPessoaVisitada.FieldName = "PessoaVisitada";
			this.colPessoaVisitada.Name = "colPessoaVisitada";
			this.colPessoaVisitada.Visible = true;
			this.colPessoaVisitada.VisibleIndex = 13;
			// 
			// colPlaca
			// 
			this.colPlaca.AppearanceCell.Options.UseTextOptions = true;
			this.colPlaca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPlaca.FieldName = "Placa";
			this.colPlaca.Name = "colPlaca";
			this.colPlaca.Visible = true;
			this.colPlaca.VisibleIndex = 14;
			// 
			// colStatus
			// 
			this.colStatus.AppearanceCell.Options.UseTextOptions = true;
			this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 15;
			// 
			// colTipoVeiculo
			// 
			this.colTipoVeiculo.AppearanceCell.Options.UseTextOptions = true;
			this.colTipoVeiculo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTipoVeiculo.FieldName = "TipoVeiculo";
			this.colTipoVeiculo.Name = "colTipoVeiculo";
			this.colTipoVeiculo.Visible = true;
			this.colTipoVeiculo.VisibleIndex = 16;
			// 
			// colVeiculo
			// 
			this.colVeiculo.AppearanceCell.Options.UseTextOptions = true;
			this.colVeiculo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colVeiculo.FieldName = "Veiculo";
			this.colVeiculo.Name = "colVeiculo";
			this.colVeiculo.Visible = true;
			this.colVeiculo.VisibleIndex = 17;
			// 
			// colCarona
			// 
			this.colCarona.AppearanceCell.Options.UseTextOptions = true;
			this.colCarona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCarona.FieldName = "Carona";
			this.colCarona.Name = "colCarona";
			this.colCarona.Visible = true;
			this.colCarona.VisibleIndex = 18;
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
			// repositoryItemCheckedComboBoxEdit1
			// 
			this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
			this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
			// 
			// frmRVisitas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(799, 561);
			this.Controls.Add(this.tlpPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRVisitas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RELATÓRIO DE VISITAS";
			this.Load += new System.EventHandler(this.frmRVisitas_Load);
			this.tlpPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).EndInit();
			this.gpFiltros.ResumeLayout(false);
			this.gpFiltros.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckFiltraCarona.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcVisitas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BSVisitaDTO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvVisitas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		private TableLayoutPanel tlpPrincipal;
		private DevExpress.XtraEditors.GroupControl gpFiltros;
		private DevExpress.XtraGrid.GridControl gcVisitas;
		private DevExpress.XtraGrid.Views.Grid.GridView gvVisitas;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnConsultar;
		private DevExpress.XtraEditors.DateEdit dtFinal;
		private DevExpress.XtraEditors.DateEdit dtInicial;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private BindingSource BSVisitaDTO;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemNomeVisitante;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemRgVisitante;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemEmpresa;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
		private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
		private DevExpress.XtraGrid.Columns.GridColumn colEmpresa;
		private DevExpress.XtraGrid.Columns.GridColumn colBloco;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoCartao;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoaVisitada;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoPrevisaoSCond;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisita;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
		private DevExpress.XtraGrid.Columns.GridColumn colContemVeiculo;
		private DevExpress.XtraGrid.Columns.GridColumn colCor;
		private DevExpress.XtraGrid.Columns.GridColumn colCracha;
		private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegou;
		private DevExpress.XtraGrid.Columns.GridColumn colDataHoraSaiu;
		private DevExpress.XtraGrid.Columns.GridColumn colIDScondBloco;
		private DevExpress.XtraGrid.Columns.GridColumn colIDScondUnidade;
		private DevExpress.XtraGrid.Columns.GridColumn colLiberadoPor;
		private DevExpress.XtraGrid.Columns.GridColumn colMovito;
		private DevExpress.XtraGrid.Columns.GridColumn colPassageiros;
		private DevExpress.XtraGrid.Columns.GridColumn colPessoaVisitada;
		private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoVeiculo;
		private DevExpress.XtraGrid.Columns.GridColumn colUnidadeVisitada;
		private DevExpress.XtraGrid.Columns.GridColumn colVeiculo;
		private DevExpress.XtraEditors.CheckEdit ckFiltraCarona;
		private DevExpress.XtraGrid.Columns.GridColumn colCarona;
	}
}
