namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCVeiculo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCVeiculo));
            this.gcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.BSVeiculoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).BeginInit();
            this.SuspendLayout();
            // 
            // gcVeiculos
            // 
            this.gcVeiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVeiculos.DataSource = this.BSVeiculoDTO;
            this.gcVeiculos.Location = new System.Drawing.Point(12, 12);
            this.gcVeiculos.MainView = this.gvVeiculos;
            this.gcVeiculos.Name = "gcVeiculos";
            this.gcVeiculos.Size = new System.Drawing.Size(460, 337);
            this.gcVeiculos.TabIndex = 2;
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
            this.colBloco,
            this.colCodigoVeiculo,
            this.colCodigoCliente,
            this.colUnidade,
            this.colMarca,
            this.colModelo,
            this.colCor,
            this.colPlaca,
            this.colCodigoImagem,
            this.colIDBloco,
            this.colIDPessoa});
            this.gvVeiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVeiculos.GridControl = this.gcVeiculos;
            this.gvVeiculos.Name = "gvVeiculos";
            this.gvVeiculos.OptionsBehavior.Editable = false;
            this.gvVeiculos.OptionsBehavior.ReadOnly = true;
            this.gvVeiculos.OptionsDetail.EnableMasterViewMode = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVeiculos.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVeiculos.OptionsView.ColumnAutoWidth = false;
            this.gvVeiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVeiculos.OptionsView.ShowGroupPanel = false;
            this.gvVeiculos.OptionsView.ShowViewCaption = true;
            this.gvVeiculos.ViewCaption = "LISTA DE VEICULOS";
            this.gvVeiculos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVeiculos_RowClick);
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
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
            this.colUnidade.VisibleIndex = 1;
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 2;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 3;
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 4;
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 5;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco/Rua";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 0;
            // 
            // colIDBloco
            // 
            this.colIDBloco.Caption = "ID Bloco";
            this.colIDBloco.FieldName = "IDScondBloco";
            this.colIDBloco.Name = "colIDBloco";
            // 
            // colIDPessoa
            // 
            this.colIDPessoa.Caption = "ID Pessoa";
            this.colIDPessoa.FieldName = "SCondPessoa";
            this.colIDPessoa.Name = "colIDPessoa";
            // 
            // frmCVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcVeiculos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCVeiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            this.Load += new System.EventHandler(this.frmCVeiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVeiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVeiculoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVeiculos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDPessoa;
    }
}
