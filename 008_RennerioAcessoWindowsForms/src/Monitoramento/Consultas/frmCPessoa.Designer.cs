namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCPessoa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCPessoa));
            this.gcPessoa = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoa)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPessoa
            // 
            this.gcPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPessoa.DataSource = this.BSPessoaDTO;
            this.gcPessoa.Location = new System.Drawing.Point(12, 12);
            this.gcPessoa.MainView = this.gvPessoa;
            this.gcPessoa.Name = "gcPessoa";
            this.gcPessoa.Size = new System.Drawing.Size(460, 337);
            this.gcPessoa.TabIndex = 2;
            this.gcPessoa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPessoa});
            // 
            // BSPessoaDTO
            // 
            this.BSPessoaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_PessoaDTO);
            // 
            // gvPessoa
            // 
            this.gvPessoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gvPessoa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPessoa.GridControl = this.gcPessoa;
            this.gvPessoa.Name = "gvPessoa";
            this.gvPessoa.OptionsBehavior.Editable = false;
            this.gvPessoa.OptionsBehavior.ReadOnly = true;
            this.gvPessoa.OptionsDetail.EnableMasterViewMode = false;
            this.gvPessoa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPessoa.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoa.OptionsView.ColumnAutoWidth = false;
            this.gvPessoa.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoa.OptionsView.ShowGroupPanel = false;
            this.gvPessoa.OptionsView.ShowViewCaption = true;
            this.gvPessoa.ViewCaption = "LISTA DE PESSOAS";
            this.gvPessoa.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPessoa_RowClick);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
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
            this.colUnidade.VisibleIndex = 3;
            // 
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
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
            this.colTipoPessoa.VisibleIndex = 1;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 4;
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            this.colDataNascimento.Visible = true;
            this.colDataNascimento.VisibleIndex = 5;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 6;
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.Visible = true;
            this.colCelular.VisibleIndex = 7;
            // 
            // colRecado
            // 
            this.colRecado.FieldName = "Recado";
            this.colRecado.Name = "colRecado";
            this.colRecado.Visible = true;
            this.colRecado.VisibleIndex = 8;
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 9;
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 10;
            // 
            // colCNH
            // 
            this.colCNH.FieldName = "CNH";
            this.colCNH.Name = "colCNH";
            this.colCNH.Visible = true;
            this.colCNH.VisibleIndex = 11;
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.Name = "colObservacoes";
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 2;
            // 
            // frmCPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcPessoa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCPessoa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            this.Load += new System.EventHandler(this.frmCPessoa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPessoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoa;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular;
        private DevExpress.XtraGrid.Columns.GridColumn colRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colCNH;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
    }
}
