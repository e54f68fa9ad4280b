using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmValidaFacial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmValidaFacial));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pbxFacial = new System.Windows.Forms.PictureBox();
            this.gcPessoa = new DevExpress.XtraGrid.GridControl();
            this.BSPessoaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPessoa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatusFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStatusFacial = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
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
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnValidar = new DevExpress.XtraEditors.SimpleButton();
            this.pgPessoas = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnBaixarFotoParaAjustar = new DevExpress.XtraEditors.SimpleButton();
            this.sfdQR = new System.Windows.Forms.SaveFileDialog();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFacial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatusFacial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgPessoas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPrincipal.Controls.Add(this.pbxFacial, 1, 2);
            this.tlpPrincipal.Controls.Add(this.gcPessoa, 0, 0);
            this.tlpPrincipal.Controls.Add(this.pbxImagem, 1, 0);
            this.tlpPrincipal.Controls.Add(this.btnValidar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pgPessoas, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnBaixarFotoParaAjustar, 1, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 561);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pbxFacial
            // 
            this.pbxFacial.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxFacial.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pbxFacial.Location = new System.Drawing.Point(566, 300);
            this.pbxFacial.Name = "pbxFacial";
            this.pbxFacial.Size = new System.Drawing.Size(200, 200);
            this.pbxFacial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFacial.TabIndex = 6;
            this.pbxFacial.TabStop = false;
            // 
            // gcPessoa
            // 
            this.gcPessoa.DataSource = this.BSPessoaDTO;
            this.gcPessoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPessoa.Location = new System.Drawing.Point(3, 3);
            this.gcPessoa.MainView = this.gvPessoa;
            this.gcPessoa.Name = "gcPessoa";
            this.gcPessoa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStatusFacial});
            this.tlpPrincipal.SetRowSpan(this.gcPessoa, 3);
            this.gcPessoa.Size = new System.Drawing.Size(542, 514);
            this.gcPessoa.TabIndex = 3;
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
            this.colStatusFacial,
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
            this.gvPessoa.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvPessoa.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPessoa.OptionsSelection.MultiSelect = true;
            this.gvPessoa.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvPessoa.OptionsView.ColumnAutoWidth = false;
            this.gvPessoa.OptionsView.ShowAutoFilterRow = true;
            this.gvPessoa.OptionsView.ShowGroupPanel = false;
            this.gvPessoa.OptionsView.ShowViewCaption = true;
            this.gvPessoa.ViewCaption = "LISTA DE PESSOAS";
            this.gvPessoa.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPessoa_RowClick);
            this.gvPessoa.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPessoa_RowStyle);
            // 
            // colStatusFacial
            // 
            this.colStatusFacial.Caption = "Status Facial";
            this.colStatusFacial.ColumnEdit = this.repositoryItemStatusFacial;
            this.colStatusFacial.FieldName = "CodigoPessoa";
            this.colStatusFacial.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colStatusFacial.Name = "colStatusFacial";
            this.colStatusFacial.Visible = true;
            this.colStatusFacial.VisibleIndex = 5;
            this.colStatusFacial.Width = 500;
            // 
            // repositoryItemStatusFacial
            // 
            this.repositoryItemStatusFacial.AutoHeight = false;
            this.repositoryItemStatusFacial.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatusFacial.Name = "repositoryItemStatusFacial";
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
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 3;
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            this.colUnidade.Visible = true;
            this.colUnidade.VisibleIndex = 4;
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
            this.colNome.VisibleIndex = 1;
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
            this.colTipoPessoa.VisibleIndex = 2;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            // 
            // colCelular
            // 
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            // 
            // colRecado
            // 
            this.colRecado.FieldName = "Recado";
            this.colRecado.Name = "colRecado";
            // 
            // colCPF
            // 
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            // 
            // colRG
            // 
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            // 
            // colCNH
            // 
            this.colCNH.FieldName = "CNH";
            this.colCNH.Name = "colCNH";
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
            // pbxImagem
            // 
            this.pbxImagem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxImagem.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pbxImagem.Location = new System.Drawing.Point(566, 20);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Size = new System.Drawing.Size(200, 200);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImagem.TabIndex = 5;
            this.pbxImagem.TabStop = false;
            // 
            // btnValidar
            // 
            this.btnValidar.AllowFocus = false;
            this.btnValidar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnValidar.Location = new System.Drawing.Point(3, 523);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(542, 35);
            this.btnValidar.TabIndex = 4;
            this.btnValidar.Text = "VALIDAR SELECIONADOS";
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // pgPessoas
            // 
            this.pgPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPessoas.Location = new System.Drawing.Point(551, 243);
            this.pgPessoas.Name = "pgPessoas";
            this.pgPessoas.Size = new System.Drawing.Size(230, 34);
            this.pgPessoas.TabIndex = 7;
            // 
            // btnBaixarFotoParaAjustar
            // 
            this.btnBaixarFotoParaAjustar.AllowFocus = false;
            this.btnBaixarFotoParaAjustar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBaixarFotoParaAjustar.Location = new System.Drawing.Point(551, 523);
            this.btnBaixarFotoParaAjustar.Name = "btnBaixarFotoParaAjustar";
            this.btnBaixarFotoParaAjustar.Size = new System.Drawing.Size(230, 35);
            this.btnBaixarFotoParaAjustar.TabIndex = 8;
            this.btnBaixarFotoParaAjustar.Text = "BAIXAR FOTO PARA AJUSTAR";
            this.btnBaixarFotoParaAjustar.Click += new System.EventHandler(this.btnBaixarFotoParaAjustar_Click);
            // 
            // sfdQR
            // 
            this.sfdQR.Filter = "Images|*.png;*.bmp;*.jpg";
            this.sfdQR.Title = "Salvar QR Code";
            // 
            // frmValidaFacial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValidaFacial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALIDAR IMAGEM PARA FACIAL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmValidaFacial_FormClosing);
            this.Load += new System.EventHandler(this.frmValidaFacial_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFacial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPessoaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatusFacial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgPessoas.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.BindingSource BSPessoaDTO;
        private DevExpress.XtraGrid.GridControl gcPessoa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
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
        private PictureBox pbxFacial;
        private DevExpress.XtraEditors.SimpleButton btnValidar;
        private PictureBox pbxImagem;
        private DevExpress.XtraEditors.ProgressBarControl pgPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusFacial;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatusFacial;
        private DevExpress.XtraEditors.SimpleButton btnBaixarFotoParaAjustar;
        private System.Windows.Forms.SaveFileDialog sfdQR;
    }
}
