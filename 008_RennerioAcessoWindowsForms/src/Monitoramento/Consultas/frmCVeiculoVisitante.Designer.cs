namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCVeiculoVisitante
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCVeiculoVisitante));
            this.gcPlacaVisitante = new DevExpress.XtraGrid.GridControl();
            this.BSVisitaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPlacaVisitante = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadeVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiberadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContemVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassageiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCracha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraSaiu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPrevisaoSCond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDScondUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDScondBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPessoaVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusCatraca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQrCodeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlacaVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacaVisitante)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPlacaVisitante
            // 
            this.gcPlacaVisitante.DataMember = null;
            this.gcPlacaVisitante.DataSource = this.BSVisitaDTO;
            this.gcPlacaVisitante.Location = new System.Drawing.Point(12, 12);
            this.gcPlacaVisitante.MainView = this.gvPlacaVisitante;
            this.gcPlacaVisitante.Name = "gcPlacaVisitante";
            this.gcPlacaVisitante.Size = new System.Drawing.Size(776, 426);
            this.gcPlacaVisitante.TabIndex = 0;
            this.gcPlacaVisitante.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPlacaVisitante});
            // 
            // BSVisitaDTO
            // 
            this.BSVisitaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VisitaDTO);
            // 
            // gvPlacaVisitante
            // 
            this.gvPlacaVisitante.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVisita,
            this.colCodigoCliente,
            this.colCodigoVisitante,
            this.colCodigoVeiculo,
            this.colStatus,
            this.colMovito,
            this.colUnidadeVisitada,
            this.colPessoaVisitada,
            this.colLiberadoPor,
            this.colContemVeiculo,
            this.colTipoVeiculo,
            this.colPlaca,
            this.colVeiculo,
            this.colCor,
            this.colPassageiros,
            this.colCracha,
            this.colDataHoraChegou,
            this.colDataHoraSaiu,
            this.colCodigoCartao,
            this.colCodigoPrevisaoSCond,
            this.colBloco,
            this.colIDScondUnidade,
            this.colIDScondBloco,
            this.colCodigoPessoaVisitada,
            this.colStatusCatraca,
            this.colQrCodeVisitante,
            this.colDataCadastro});
            this.gvPlacaVisitante.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPlacaVisitante.GridControl = this.gcPlacaVisitante;
            this.gvPlacaVisitante.Name = "gvPlacaVisitante";
            this.gvPlacaVisitante.OptionsBehavior.Editable = false;
            this.gvPlacaVisitante.OptionsBehavior.ReadOnly = true;
            this.gvPlacaVisitante.OptionsDetail.EnableMasterViewMode = false;
            this.gvPlacaVisitante.OptionsFind.AlwaysVisible = true;
            this.gvPlacaVisitante.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPlacaVisitante.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPlacaVisitante.OptionsView.ColumnAutoWidth = false;
            this.gvPlacaVisitante.OptionsView.ShowGroupPanel = false;
            this.gvPlacaVisitante.OptionsView.ShowViewCaption = true;
            this.gvPlacaVisitante.ViewCaption = "LISTA DE PLACAS DE VISITANTE";
            this.gvPlacaVisitante.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPlacaVisitante_RowClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colCodigoVisita
            // 
            this.colCodigoVisita.FieldName = "CodigoVisita";
            this.colCodigoVisita.Name = "colCodigoVisita";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.Name = "colCodigoVisitante";
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colMovito
            // 
            this.colMovito.FieldName = "Movito";
            this.colMovito.Name = "colMovito";
            // 
            // colUnidadeVisitada
            // 
            this.colUnidadeVisitada.FieldName = "UnidadeVisitada";
            this.colUnidadeVisitada.Name = "colUnidadeVisitada";
            // 
            // colPessoaVisitada
            // 
            this.colPessoaVisitada.FieldName = "PessoaVisitada";
            this.colPessoaVisitada.Name = "colPessoaVisitada";
            // 
            // colLiberadoPor
            // 
            this.colLiberadoPor.FieldName = "LiberadoPor";
            this.colLiberadoPor.Name = "colLiberadoPor";
            // 
            // colContemVeiculo
            // 
            this.colContemVeiculo.FieldName = "ContemVeiculo";
            this.colContemVeiculo.Name = "colContemVeiculo";
            // 
            // colTipoVeiculo
            // 
            this.colTipoVeiculo.FieldName = "TipoVeiculo";
            this.colTipoVeiculo.Name = "colTipoVeiculo";
            // 
            // colPlaca
            // 
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 0;
            // 
            // colVeiculo
            // 
            this.colVeiculo.FieldName = "Veiculo";
            this.colVeiculo.Name = "colVeiculo";
            this.colVeiculo.Visible = true;
            this.colVeiculo.VisibleIndex = 1;
            // 
            // colCor
            // 
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 2;
            // 
            // colPassageiros
            // 
            this.colPassageiros.FieldName = "Passageiros";
            this.colPassageiros.Name = "colPassageiros";
            // 
            // colCracha
            // 
            this.colCracha.FieldName = "Cracha";
            this.colCracha.Name = "colCracha";
            // 
            // colDataHoraChegou
            // 
            this.colDataHoraChegou.FieldName = "DataHoraChegou";
            this.colDataHoraChegou.Name = "colDataHoraChegou";
            // 
            // colDataHoraSaiu
            // 
            this.colDataHoraSaiu.FieldName = "DataHoraSaiu";
            this.colDataHoraSaiu.Name = "colDataHoraSaiu";
            // 
            // colCodigoCartao
            // 
            this.colCodigoCartao.FieldName = "CodigoCartao";
            this.colCodigoCartao.Name = "colCodigoCartao";
            // 
            // colCodigoPrevisaoSCond
            // 
            this.colCodigoPrevisaoSCond.FieldName = "CodigoPrevisaoSCond";
            this.colCodigoPrevisaoSCond.Name = "colCodigoPrevisaoSCond";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            // 
            // colIDScondUnidade
            // 
            this.colIDScondUnidade.FieldName = "IDScondUnidade";
            this.colIDScondUnidade.Name = "colIDScondUnidade";
            // 
            // colIDScondBloco
            // 
            this.colIDScondBloco.FieldName = "IDScondBloco";
            this.colIDScondBloco.Name = "colIDScondBloco";
            // 
            // colCodigoPessoaVisitada
            // 
            this.colCodigoPessoaVisitada.FieldName = "CodigoPessoaVisitada";
            this.colCodigoPessoaVisitada.Name = "colCodigoPessoaVisitada";
            // 
            // colStatusCatraca
            // 
            this.colStatusCatraca.FieldName = "StatusCatraca";
            this.colStatusCatraca.Name = "colStatusCatraca";
            // 
            // colQrCodeVisitante
            // 
            this.colQrCodeVisitante.FieldName = "QrCodeVisitante";
            this.colQrCodeVisitante.Name = "colQrCodeVisitante";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // frmCVeiculoVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcPlacaVisitante);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCVeiculoVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA PLACA VISITANTE";
            this.Load += new System.EventHandler(this.frmCVeiculoVisitante_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPlacaVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlacaVisitante)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPlacaVisitante;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlacaVisitante;
        private System.Windows.Forms.BindingSource BSVisitaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMovito;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadeVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colLiberadoPor;
        private DevExpress.XtraGrid.Columns.GridColumn colContemVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        private DevExpress.XtraGrid.Columns.GridColumn colPassageiros;
        private DevExpress.XtraGrid.Columns.GridColumn colCracha;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegou;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraSaiu;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCartao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPrevisaoSCond;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colIDScondUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIDScondBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoaVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusCatraca;
        private DevExpress.XtraGrid.Columns.GridColumn colQrCodeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
