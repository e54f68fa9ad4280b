namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
  partial class frmAlterarBlocoUnidade
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlterarBlocoUnidade));
      this.BSMoradorDTO = new System.Windows.Forms.BindingSource(this.components);
      this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
      this.gcMorador = new DevExpress.XtraGrid.GridControl();
      this.gvMorador = new DevExpress.XtraGrid.Views.Grid.GridView();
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
      this.btnMigrarMoradores = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.BSMoradorDTO)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
      this.tablePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gcMorador)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvMorador)).BeginInit();
      this.SuspendLayout();
      // 
      // BSMoradorDTO
      // 
      this.BSMoradorDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_PessoaDTO);
      // 
      // tablePanel1
      // 
      this.tablePanel1.AutoSize = true;
      this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
      this.tablePanel1.ContentImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
      this.tablePanel1.Controls.Add(this.gcMorador);
      this.tablePanel1.Controls.Add(this.btnMigrarMoradores);
      this.tablePanel1.Location = new System.Drawing.Point(1, 0);
      this.tablePanel1.Name = "tablePanel1";
      this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 408F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
      this.tablePanel1.Size = new System.Drawing.Size(727, 490);
      this.tablePanel1.TabIndex = 0;
      // 
      // gcMorador
      // 
      this.gcMorador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gcMorador.DataSource = this.BSMoradorDTO;
      this.gcMorador.Location = new System.Drawing.Point(10, 10);
      this.gcMorador.MainView = this.gvMorador;
      this.gcMorador.Name = "gcMorador";
      this.gcMorador.Size = new System.Drawing.Size(700, 392);
      this.gcMorador.TabIndex = 1;
      this.gcMorador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMorador});
      // 
      // gvMorador
      // 
      this.gvMorador.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
      this.gvMorador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
      this.gvMorador.GridControl = this.gcMorador;
      this.gvMorador.Name = "gvMorador";
      this.gvMorador.OptionsBehavior.Editable = false;
      this.gvMorador.OptionsBehavior.ReadOnly = true;
      this.gvMorador.OptionsDetail.EnableMasterViewMode = false;
      this.gvMorador.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gvMorador.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gvMorador.OptionsSelection.MultiSelect = true;
      this.gvMorador.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      this.gvMorador.OptionsView.ColumnAutoWidth = false;
      this.gvMorador.OptionsView.ShowAutoFilterRow = true;
      this.gvMorador.OptionsView.ShowGroupPanel = false;
      this.gvMorador.OptionsView.ShowViewCaption = true;
      this.gvMorador.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoRota, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.gvMorador.ViewCaption = "LISTA DE PESSOAS CADASTRADAS";
      this.gvMorador.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvMorador_RowStyle);
      // 
      // colCodigoPessoa
      // 
      this.colCodigoPessoa.Caption = "Codigo";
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
      this.colBloco.VisibleIndex = 1;
      // 
      // colUnidade
      // 
      this.colUnidade.FieldName = "Unidade";
      this.colUnidade.Name = "colUnidade";
      this.colUnidade.Visible = true;
      this.colUnidade.VisibleIndex = 2;
      // 
      // colTipoCadastro
      // 
      this.colTipoCadastro.FieldName = "TipoCadastro";
      this.colTipoCadastro.Name = "colTipoCadastro";
      this.colTipoCadastro.Visible = true;
      this.colTipoCadastro.VisibleIndex = 3;
      // 
      // colNome
      // 
      this.colNome.FieldName = "Nome";
      this.colNome.Name = "colNome";
      this.colNome.Visible = true;
      this.colNome.VisibleIndex = 4;
      this.colNome.Width = 374;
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
      this.colCodigoRota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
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
      // btnMigrarMoradores
      // 
      this.tablePanel1.SetColumn(this.btnMigrarMoradores, 0);
      this.btnMigrarMoradores.Location = new System.Drawing.Point(3, 437);
      this.btnMigrarMoradores.Name = "btnMigrarMoradores";
      this.tablePanel1.SetRow(this.btnMigrarMoradores, 1);
      this.btnMigrarMoradores.Size = new System.Drawing.Size(721, 23);
      this.btnMigrarMoradores.TabIndex = 7;
      this.btnMigrarMoradores.Text = "MIGRAR PESSOAS";
      this.btnMigrarMoradores.Click += new System.EventHandler(this.btnMigrarMoradores_Click);
      // 
      // frmAlterarBlocoUnidade
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.ClientSize = new System.Drawing.Size(728, 490);
      this.Controls.Add(this.tablePanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAlterarBlocoUnidade";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ALTERAR BLOCO/UNIDADE";
      this.Load += new System.EventHandler(this.frmAlterarBlocoUnidade_Load);
      ((System.ComponentModel.ISupportInitialize)(this.BSMoradorDTO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
      this.tablePanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gcMorador)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvMorador)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.BindingSource BSMoradorDTO;
    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.XtraEditors.SimpleButton btnMigrarMoradores;
    private DevExpress.XtraGrid.GridControl gcMorador;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMorador;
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
  }
}
