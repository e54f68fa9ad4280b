using Rennerio.Acesso.Classes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmLote : Form
    {
        private IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLote));
            tlpPrincipal = new TableLayoutPanel();
            btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            lblDescricao = new DevExpress.XtraEditors.LabelControl();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            lblUnidade = new DevExpress.XtraEditors.LabelControl();
            lblEmailProprietario = new DevExpress.XtraEditors.LabelControl();
            txtPEmail = new DevExpress.XtraEditors.TextEdit();
            lblTelefonePrincipal = new DevExpress.XtraEditors.LabelControl();
            txtPTelefone = new DevExpress.XtraEditors.TextEdit();
            luUnidade = new DevExpress.XtraEditors.LookUpEdit();
            BSUnidadeDTO = new BindingSource(components);
            lblNomePrincipal = new DevExpress.XtraEditors.LabelControl();
            txtPNome = new DevExpress.XtraEditors.TextEdit();
            gcLotes = new DevExpress.XtraGrid.GridControl();
            BSLoteDTO = new BindingSource(components);
            gvLotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoLote = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoQuadra = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuadra = new DevExpress.XtraGrid.Columns.GridColumn();
            colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            colIDUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            colIDBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            colNomeProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefoneProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmailProprietario = new DevExpress.XtraGrid.Columns.GridColumn();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPTelefone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luUnidade.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSUnidadeDTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPNome.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcLotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSLoteDTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvLotes).BeginInit();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.01001F));
            tlpPrincipal.Controls.Add(btnExcluir, 2, 1);
            tlpPrincipal.Controls.Add(btnLimpar, 1, 1);
            tlpPrincipal.Controls.Add(btnSalvar, 0, 1);
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcLotes, 3, 0);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 80F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tlpPrincipal.Size = new System.Drawing.Size(484, 311);
            tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            btnExcluir.Anchor = AnchorStyles.None;
            btnExcluir.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new System.Drawing.Point(163, 264);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(74, 30);
            btnExcluir.TabIndex = 3;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnLimpar
            // 
            btnLimpar.Anchor = AnchorStyles.None;
            btnLimpar.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new System.Drawing.Point(83, 264);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(74, 30);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += btnLimpar_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = AnchorStyles.None;
            btnSalvar.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new System.Drawing.Point(3, 264);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(74, 30);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += btnSalvar_Click;
            // 
            // pnlPrincipal
            // 
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(lblDescricao);
            pnlPrincipal.Controls.Add(txtDescricao);
            pnlPrincipal.Controls.Add(lblUnidade);
            pnlPrincipal.Controls.Add(lblEmailProprietario);
            pnlPrincipal.Controls.Add(txtPEmail);
            pnlPrincipal.Controls.Add(lblTelefonePrincipal);
            pnlPrincipal.Controls.Add(txtPTelefone);
            pnlPrincipal.Controls.Add(luUnidade);
            pnlPrincipal.Controls.Add(lblNomePrincipal);
            pnlPrincipal.Controls.Add(txtPNome);
            pnlPrincipal.Dock = DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(234, 242);
            pnlPrincipal.TabIndex = 0;
            // 
            // lblDescricao
            // 
            lblDescricao.Location = new System.Drawing.Point(11, 18);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new System.Drawing.Size(46, 13);
            lblDescricao.TabIndex = 0;
            lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(11, 37);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(218, 20);
            txtDescricao.TabIndex = 1;
            // 
            // lblUnidade
            // 
            lblUnidade.Location = new System.Drawing.Point(11, 198);
            lblUnidade.Name = "lblUnidade";
            lblUnidade.Size = new System.Drawing.Size(39, 13);
            lblUnidade.TabIndex = 8;
            lblUnidade.Text = "Unidade";
            // 
            // lblEmailProprietario
            // 
            lblEmailProprietario.Location = new System.Drawing.Point(11, 153);
            lblEmailProprietario.Name = "lblEmailProprietario";
            lblEmailProprietario.Size = new System.Drawing.Size(83, 13);
            lblEmailProprietario.TabIndex = 6;
            lblEmailProprietario.Text = "Email proprietario";
            // 
            // txtPEmail
            // 
            txtPEmail.Location = new System.Drawing.Point(11, 172);
            txtPEmail.Name = "txtPEmail";
            txtPEmail.Size = new System.Drawing.Size(218, 20);
            txtPEmail.TabIndex = 7;
            // 
            // lblTelefonePrincipal
            // 
            lblTelefonePrincipal.Location = new System.Drawing.Point(11, 108);
            lblTelefonePrincipal.Name = "lblTelefonePrincipal";
            lblTelefonePrincipal.Size = new System.Drawing.Size(101, 13);
            lblTelefonePrincipal.TabIndex = 4;
            lblTelefonePrincipal.Text = "Telefone proprietario";
            // 
            // txtPTelefone
            // 
            txtPTelefone.Location = new System.Drawing.Point(11, 127);
            txtPTelefone.Name = "txtPTelefone";
            txtPTelefone.Size = new System.Drawing.Size(100, 20);
            txtPTelefone.TabIndex = 5;
            // 
            // luUnidade
            // 
            luUnidade.Location = new System.Drawing.Point(11, 217);
            luUnidade.Name = "luUnidade";
            luUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luUnidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoCliente", "Codigo Cliente", 92, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bloco", "Rua", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Unidade", "Unidade", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDScondBloco", "ID Scond Bloco", 81, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDScond", "ID Scond", 53, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far) });
            luUnidade.Properties.DataSource = BSUnidadeDTO;
            luUnidade.Properties.DisplayMember = "Unidade";
            luUnidade.Properties.NullText = "Selecione uma unidade";
            luUnidade.Properties.ValueMember = "IDScond";
            luUnidade.Size = new System.Drawing.Size(165, 20);
            luUnidade.TabIndex = 9;
            // 
            // BSUnidadeDTO
            // 
            BSUnidadeDTO.DataSource = typeof(APL_UnidadeDTO);
            // 
            // lblNomePrincipal
            // 
            lblNomePrincipal.Location = new System.Drawing.Point(11, 63);
            lblNomePrincipal.Name = "lblNomePrincipal";
            lblNomePrincipal.Size = new System.Drawing.Size(86, 13);
            lblNomePrincipal.TabIndex = 2;
            lblNomePrincipal.Text = "Nome proprietario";
            // 
            // txtPNome
            // 
            txtPNome.Location = new System.Drawing.Point(11, 82);
            txtPNome.Name = "txtPNome";
            txtPNome.Size = new System.Drawing.Size(218, 20);
            txtPNome.TabIndex = 3;
            // 
            // gcLotes
            // 
            gcLotes.DataSource = BSLoteDTO;
            gcLotes.Dock = DockStyle.Fill;
            gcLotes.Location = new System.Drawing.Point(243, 3);
            gcLotes.MainView = gvLotes;
            gcLotes.Name = "gcLotes";
            tlpPrincipal.SetRowSpan(gcLotes, 2);
            gcLotes.Size = new System.Drawing.Size(238, 305);
            gcLotes.TabIndex = 4;
            gcLotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvLotes });
            // 
            // BSLoteDTO
            // 
            BSLoteDTO.DataSource = typeof(APL_LoteDTO);
            // 
            // gvLotes
            // 
            gvLotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigoCliente, colCodigoLote, colCodigoQuadra, colQuadra, colLote, colIDUnidade, colIDBloco, colUnidade, colBloco, colNomeProprietario, colTelefoneProprietario, colEmailProprietario });
            gvLotes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvLotes.GridControl = gcLotes;
            gvLotes.Name = "gvLotes";
            gvLotes.OptionsBehavior.Editable = false;
            gvLotes.OptionsBehavior.ReadOnly = true;
            gvLotes.OptionsDetail.EnableMasterViewMode = false;
            gvLotes.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvLotes.OptionsSelection.EnableAppearanceHideSelection = false;
            gvLotes.OptionsView.ColumnAutoWidth = false;
            gvLotes.OptionsView.ShowAutoFilterRow = true;
            gvLotes.OptionsView.ShowGroupPanel = false;
            gvLotes.OptionsView.ShowViewCaption = true;
            gvLotes.ViewCaption = "LOTES";
            gvLotes.RowClick += gvLotes_RowClick;
            // 
            // colCodigoCliente
            // 
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoLote
            // 
            colCodigoLote.FieldName = "CodigoLote";
            colCodigoLote.Name = "colCodigoLote";
            // 
            // colCodigoQuadra
            // 
            colCodigoQuadra.FieldName = "CodigoQuadra";
            colCodigoQuadra.Name = "colCodigoQuadra";
            // 
            // colQuadra
            // 
            colQuadra.FieldName = "Quadra";
            colQuadra.Name = "colQuadra";
            colQuadra.Visible = true;
            colQuadra.VisibleIndex = 0;
            // 
            // colLote
            // 
            colLote.FieldName = "Lote";
            colLote.Name = "colLote";
            colLote.Visible = true;
            colLote.VisibleIndex = 1;
            // 
            // colIDUnidade
            // 
            colIDUnidade.FieldName = "IDUnidade";
            colIDUnidade.Name = "colIDUnidade";
            // 
            // colIDBloco
            // 
            colIDBloco.FieldName = "IDBloco";
            colIDBloco.Name = "colIDBloco";
            // 
            // colUnidade
            // 
            colUnidade.FieldName = "Unidade";
            colUnidade.Name = "colUnidade";
            // 
            // colBloco
            // 
            colBloco.FieldName = "Bloco";
            colBloco.Name = "colBloco";
            // 
            // colNomeProprietario
            // 
            colNomeProprietario.FieldName = "NomeProprietario";
            colNomeProprietario.Name = "colNomeProprietario";
            colNomeProprietario.Visible = true;
            colNomeProprietario.VisibleIndex = 2;
            // 
            // colTelefoneProprietario
            // 
            colTelefoneProprietario.FieldName = "TelefoneProprietario";
            colTelefoneProprietario.Name = "colTelefoneProprietario";
            colTelefoneProprietario.Visible = true;
            colTelefoneProprietario.VisibleIndex = 3;
            // 
            // colEmailProprietario
            // 
            colEmailProprietario.FieldName = "EmailProprietario";
            colEmailProprietario.Name = "colEmailProprietario";
            colEmailProprietario.Visible = true;
            colEmailProprietario.VisibleIndex = 4;
            // 
            // frmLote
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BackGroundCinza1920x1080;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(484, 311);
            Controls.Add(tlpPrincipal);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLote";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LOTE";
            Load += frmLote_Load;
            tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPTelefone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)luUnidade.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSUnidadeDTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPNome.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcLotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSLoteDTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvLotes).EndInit();
            ResumeLayout(false);
        }

        private TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLotes;
        private DevExpress.XtraEditors.LabelControl lblUnidade;
        private DevExpress.XtraEditors.LabelControl lblEmailProprietario;
        private DevExpress.XtraEditors.TextEdit txtPEmail;
        private DevExpress.XtraEditors.LabelControl lblTelefonePrincipal;
        private DevExpress.XtraEditors.TextEdit txtPTelefone;
        private DevExpress.XtraEditors.LookUpEdit luUnidade;
        private DevExpress.XtraEditors.LabelControl lblNomePrincipal;
        private DevExpress.XtraEditors.TextEdit txtPNome;
        private BindingSource BSUnidadeDTO;
        private BindingSource BSLoteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoLote;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoQuadra;
        private DevExpress.XtraGrid.Columns.GridColumn colQuadra;
        private DevExpress.XtraGrid.Columns.GridColumn colLote;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colIDBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeProprietario;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneProprietario;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailProprietario;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
    }
}
