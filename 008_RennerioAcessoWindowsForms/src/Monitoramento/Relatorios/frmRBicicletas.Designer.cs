namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
	partial class frmRBicicletas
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRBicicletas));
			this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
			this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.gcBicicletas = new DevExpress.XtraGrid.GridControl();
			this.BSBicicletaDTO = new System.Windows.Forms.BindingSource(this.components);
			this.gvBicicletas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCodigoBicicleta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tlpPrincipal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcBicicletas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BSBicicletaDTO)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBicicletas)).BeginInit();
			this.SuspendLayout();
			// 
			// tlpPrincipal
			// 
			this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
			this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tlpPrincipal.ColumnCount = 1;
			this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 1);
			this.tlpPrincipal.Controls.Add(this.gcBicicletas, 0, 0);
			this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
			this.tlpPrincipal.Name = "tlpPrincipal";
			this.tlpPrincipal.RowCount = 2;
			this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
			this.tlpPrincipal.TabIndex = 1;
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
			// gcBicicletas
			// 
			this.gcBicicletas.DataSource = this.BSBicicletaDTO;
			this.gcBicicletas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcBicicletas.Location = new System.Drawing.Point(3, 3);
			this.gcBicicletas.MainView = this.gvBicicletas;
			this.gcBicicletas.Name = "gcBicicletas";
			this.gcBicicletas.Size = new System.Drawing.Size(778, 505);
			this.gcBicicletas.TabIndex = 1;
			this.gcBicicletas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvBicicletas});
			// 
			// BSBicicletaDTO
			// 
			this.BSBicicletaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_BicicletaDTO);
			// 
			// gvBicicletas
			// 
			this.gvBicicletas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCodigoBicicleta,
			this.colCodigoCliente,
			this.colBloco,
			this.colUnidade,
			this.colMarca,
			this.colDescricao,
			this.colCor,
			this.colCodigoImagem});
			this.gvBicicletas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			this.gvBicicletas.GridControl = this.gcBicicletas;
			this.gvBicicletas.Name = "gvBicicletas";
			this.gvBicicletas.OptionsBehavior.Editable = false;
			this.gvBicicletas.OptionsBehavior.ReadOnly = true;
			this.gvBicicletas.OptionsDetail.EnableMasterViewMode = false;
			this.gvBicicletas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvBicicletas.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gvBicicletas.OptionsView.ColumnAutoWidth = false;
			this.gvBicicletas.OptionsView.ShowAutoFilterRow = true;
			this.gvBicicletas.OptionsView.ShowGroupPanel = false;
			this.gvBicicletas.ViewCaption = "LISTA DE UNIDADES";
			// 
			// colCodigoBicicleta
			// 
			this.colCodigoBicicleta.FieldName = "CodigoBicicleta";
			this.colCodigoBicicleta.Name = "colCodigoBicicleta";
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
			// colMarca
			// 
			this.colMarca.FieldName = "Marca";
			this.colMarca.Name = "colMarca";
			this.colMarca.Visible = true;
			this.colMarca.VisibleIndex = 1;
			// 
			// colDescricao
			// 
			this.colDescricao.Caption = "Descrição";
			this.colDescricao.FieldName = "Descricao";
			this.colDescricao.Name = "colDescricao";
			this.colDescricao.Visible = true;
			this.colDescricao.VisibleIndex = 2;
			// 
			// colCor
			// 
			this.colCor.FieldName = "Cor";
			this.colCor.Name = "colCor";
			this.colCor.Visible = true;
			this.colCor.VisibleIndex = 3;
			// 
			// colCodigoImagem
			// 
			this.colCodigoImagem.FieldName = "CodigoImagem";
			this.colCodigoImagem.Name = "colCodigoImagem";
			// 
			// colBloco
			// 
			this.colBloco.Caption = "Bloco";
			this.colBloco.Name = "colBloco";
			// 
			// frmRBicicletas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.tlpPrincipal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRBicicletas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RELATÓRIO DE BICICLETAS";
			this.Shown += new System.EventHandler(this.frmRBicicletas_Shown);
			this.tlpPrincipal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcBicicletas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BSBicicletaDTO)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBicicletas)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraGrid.GridControl gcBicicletas;
		private DevExpress.XtraGrid.Views.Grid.GridView gvBicicletas;
		private System.Windows.Forms.BindingSource BSBicicletaDTO;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoBicicleta;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
		private DevExpress.XtraGrid.Columns.GridColumn colMarca;
		private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
		private DevExpress.XtraGrid.Columns.GridColumn colCor;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
		private DevExpress.XtraGrid.Columns.GridColumn colBloco;
	}
}
