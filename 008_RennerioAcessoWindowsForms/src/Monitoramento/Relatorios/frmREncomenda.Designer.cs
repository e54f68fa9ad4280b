namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
	partial class frmREncomenda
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmREncomenda));
			this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
			this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.gcEncomendas = new DevExpress.XtraGrid.GridControl();
			this.BSEncomendaDTO = new System.Windows.Forms.BindingSource(this.components);
			this.gvEncomendas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCodigoEncomenda = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIDScondBloco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIDScondUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoVolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDataRetirada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNomeQuemRetirou = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
			this.tlpPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcEncomendas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BSEncomendaDTO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEncomendas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// tlpPrincipal
			// 
			this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
			this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tlpPrincipal.ColumnCount = 1;
			this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
			this.tlpPrincipal.Controls.Add(this.gcEncomendas, 0, 0);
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
			this.btnImprimir.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
			this.btnImprimir.Location = new System.Drawing.Point(327, 521);
			this.btnImprimir.Name = "btnImprimir";
			this.btnImprimir.Size = new System.Drawing.Size(130, 30);
			this.btnImprimir.TabIndex = 0;
			this.btnImprimir.Text = "IMPRIMIR";
			this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
			// 
			// gcEncomendas
			// 
			this.gcEncomendas.DataSource = this.BSEncomendaDTO;
			this.gcEncomendas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcEncomendas.Location = new System.Drawing.Point(3, 3);
			this.gcEncomendas.MainView = this.gvEncomendas;
			this.gcEncomendas.Name = "gcEncomendas";
			this.gcEncomendas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemStatus});
			this.gcEncomendas.Size = new System.Drawing.Size(778, 505);
			this.gcEncomendas.TabIndex = 1;
			this.gcEncomendas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvEncomendas});
			// 
			// BSEncomendaDTO
			// 
			this.BSEncomendaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_EncomendaDTO);
			// 
			// gvEncomendas
			// 
			this.gvEncomendas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCodigoEncomenda,
			this.colCodigoCliente,
			this.colUnidade,
			this.colBloco,
			this.colIDScondBloco,
			this.colIDScondUnidade,
			this.colDescricao,
			this.colStatus,
			this.colTipoVolume,
			this.colDataEntrada,
			this.colDataRetirada,
			this.colNomeQuemRetirou});
			this.gvEncomendas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gvEncomendas.GridControl = this.gcEncomendas;
			this.gvEncomendas.Name = "gvEncomendas";
			this.gvEncomendas.OptionsBehavior.Editable = false;
			this.gvEncomendas.OptionsBehavior.ReadOnly = true;
			this.gvEncomendas.OptionsDetail.EnableMasterViewMode = false;
			this.gvEncomendas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvEncomendas.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gvEncomendas.OptionsView.ColumnAutoWidth = false;
			this.gvEncomendas.OptionsView.ShowAutoFilterRow = true;
			this.gvEncomendas.OptionsView.ShowGroupPanel = false;
			this.gvEncomendas.ViewCaption = "LISTA DE UNIDADES";
			this.gvEncomendas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEncomendas_RowClick);
			// 
			// colCodigoEncomenda
			// 
			this.colCodigoEncomenda.FieldName = "CodigoEncomenda";
			this.colCodigoEncomenda.Name = "colCodigoEncomenda";
			// 
			// colCodigoCliente
			// 
			this.colCodigoCliente.FieldName = "CodigoCliente";
			this.colCodigoCliente.Name = "colCodigoCliente";
			// 
			// colUnidade
			// 
			this.colUnidade.FieldName = "Unidade";
			this.colUnidade.Name = "colUnidade";
			this.colUnidade.Visible = true;
			this.colUnidade.VisibleIndex = 0;
			// 
			// colBloco
			// 
			this.colBloco.FieldName = "Bloco";
			this.colBloco.Name = "colBloco";
			this.colBloco.Visible = true;
			this.colBloco.VisibleIndex = 1;
			// 
			// colIDScondBloco
			// 
			this.colIDScondBloco.FieldName = "IDScondBloco";
			this.colIDScondBloco.Name = "colIDScondBloco";
			// 
			// colIDScondUnidade
			// 
			this.colIDScondUnidade.FieldName = "IDScondUnidade";
			this.colIDScondUnidade.Name = "colIDScondUnidade";
			// 
			// colDescricao
			// 
			this.colDescricao.FieldName = "Descricao";
			this.colDescricao.Name = "colDescricao";
			this.colDescricao.Visible = true;
			this.colDescricao.VisibleIndex = 2;
			// 
			// colStatus
			// 
			this.colStatus.ColumnEdit = this.repositoryItemStatus;
			this.colStatus.FieldName = "Status";
			this.colStatus.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
			this.colStatus.Name = "colStatus";
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 3;
			// 
			// colTipoVolume
			// 
			this.colTipoVolume.FieldName = "TipoVolume";
			this.colTipoVolume.Name = "colTipoVolume";
			this.colTipoVolume.Visible = true;
			this.colTipoVolume.VisibleIndex = 4;
			// 
			// colDataEntrada
			// 
			this.colDataEntrada.DisplayFormat.FormatString = "g";
			this.colDataEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDataEntrada.FieldName = "DataEntrada";
			this.colDataEntrada.Name = "colDataEntrada";
			this.colDataEntrada.Visible = true;
			this.colDataEntrada.VisibleIndex = 5;
			// 
			// colDataRetirada
			// 
			this.colDataRetirada.DisplayFormat.FormatString = "g";
			this.colDataRetirada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDataRetirada.FieldName = "DataRetirada";
			this.colDataRetirada.Name = "colDataRetirada";
			this.colDataRetirada.Visible = true;
			this.colDataRetirada.VisibleIndex = 6;
			// 
			// colNomeQuemRetirou
			// 
			this.colNomeQuemRetirou.FieldName = "NomeQuemRetirou";
			this.colNomeQuemRetirou.Name = "colNomeQuemRetirou";
			this.colNomeQuemRetirou.Visible = true;
			this.colNomeQuemRetirou.VisibleIndex = 7;
			// 
			// repositoryItemStatus
			// 
			this.repositoryItemStatus.AutoHeight = false;
			this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("F", "ENTREGUE"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("A", "AGUARDANDO")});
			this.repositoryItemStatus.Name = "repositoryItemStatus";
			// 
			// frmREncomenda
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.tlpPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmREncomenda";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RELATÓRIO DE ENCOMENDAS";
			this.Load += new System.EventHandler(this.frmREncomenda_Load);
			this.tlpPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcEncomendas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BSEncomendaDTO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEncomendas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraGrid.GridControl gcEncomendas;
		private DevExpress.XtraGrid.Views.Grid.GridView gvEncomendas;
		private System.Windows.Forms.BindingSource BSEncomendaDTO;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoEncomenda;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
		private DevExpress.XtraGrid.Columns.GridColumn colBloco;
		private DevExpress.XtraGrid.Columns.GridColumn colIDScondBloco;
		private DevExpress.XtraGrid.Columns.GridColumn colIDScondUnidade;
		private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoVolume;
		private DevExpress.XtraGrid.Columns.GridColumn colDataEntrada;
		private DevExpress.XtraGrid.Columns.GridColumn colDataRetirada;
		private DevExpress.XtraGrid.Columns.GridColumn colNomeQuemRetirou;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
	}
}
