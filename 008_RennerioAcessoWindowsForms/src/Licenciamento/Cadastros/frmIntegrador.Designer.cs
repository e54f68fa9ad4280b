namespace Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros
{
    partial class frmIntegrador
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
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            pnlRazaoSocial = new DevExpress.XtraEditors.PanelControl();
            txtTel2 = new DevExpress.XtraEditors.TextEdit();
            txtTel1 = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtEndereco = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtRazaoSocial = new DevExpress.XtraEditors.TextEdit();
            lblNome = new DevExpress.XtraEditors.LabelControl();
            gcIntegrador = new DevExpress.XtraGrid.GridControl();
            gvIntegrador = new DevExpress.XtraGrid.Views.Grid.GridView();
            BSIntegrador = new System.Windows.Forms.BindingSource(components);
            colCodigoIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            colRazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            colNomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTelefone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlRazaoSocial).BeginInit();
            pnlRazaoSocial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTel2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTel1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEndereco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRazaoSocial.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcIntegrador).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvIntegrador).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSIntegrador).BeginInit();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGround1920x1080;
            tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 4;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            tlpPrincipal.Controls.Add(btnExcluir, 2, 1);
            tlpPrincipal.Controls.Add(btnLimpar, 1, 1);
            tlpPrincipal.Controls.Add(btnSalvar, 0, 1);
            tlpPrincipal.Controls.Add(pnlRazaoSocial, 0, 0);
            tlpPrincipal.Controls.Add(gcIntegrador, 3, 0);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tlpPrincipal.Size = new System.Drawing.Size(584, 211);
            tlpPrincipal.TabIndex = 3;
            // 
            // btnExcluir
            // 
            btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExcluir.ImageOptions.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new System.Drawing.Point(197, 174);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(91, 30);
            btnExcluir.TabIndex = 3;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += btnExcluir_Click;
            // 
            // btnLimpar
            // 
            btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnLimpar.ImageOptions.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new System.Drawing.Point(100, 174);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(91, 30);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += btnLimpar_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnSalvar.ImageOptions.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new System.Drawing.Point(3, 174);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(91, 30);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += btnSalvar_Click;
            // 
            // pnlRazaoSocial
            // 
            tlpPrincipal.SetColumnSpan(pnlRazaoSocial, 3);
            pnlRazaoSocial.Controls.Add(txtTel2);
            pnlRazaoSocial.Controls.Add(txtTel1);
            pnlRazaoSocial.Controls.Add(labelControl3);
            pnlRazaoSocial.Controls.Add(labelControl1);
            pnlRazaoSocial.Controls.Add(txtEndereco);
            pnlRazaoSocial.Controls.Add(labelControl2);
            pnlRazaoSocial.Controls.Add(txtRazaoSocial);
            pnlRazaoSocial.Controls.Add(lblNome);
            pnlRazaoSocial.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlRazaoSocial.Location = new System.Drawing.Point(3, 3);
            pnlRazaoSocial.Name = "pnlRazaoSocial";
            pnlRazaoSocial.Size = new System.Drawing.Size(285, 162);
            pnlRazaoSocial.TabIndex = 0;
            // 
            // txtTel2
            // 
            txtTel2.Location = new System.Drawing.Point(150, 129);
            txtTel2.Name = "txtTel2";
            txtTel2.Size = new System.Drawing.Size(126, 20);
            txtTel2.TabIndex = 9;
            // 
            // txtTel1
            // 
            txtTel1.Location = new System.Drawing.Point(6, 129);
            txtTel1.Name = "txtTel1";
            txtTel1.Size = new System.Drawing.Size(120, 20);
            txtTel1.TabIndex = 8;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(150, 109);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(51, 13);
            labelControl3.TabIndex = 7;
            labelControl3.Text = "Telefone 2";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 109);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(51, 13);
            labelControl1.TabIndex = 6;
            labelControl1.Text = "Telefone 1";
            // 
            // txtEndereco
            // 
            txtEndereco.Location = new System.Drawing.Point(5, 82);
            txtEndereco.Name = "txtEndereco";
            txtEndereco.Size = new System.Drawing.Size(271, 20);
            txtEndereco.TabIndex = 5;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(9, 63);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(45, 13);
            labelControl2.TabIndex = 4;
            labelControl2.Text = "Endereco";
            // 
            // txtRazaoSocial
            // 
            txtRazaoSocial.Location = new System.Drawing.Point(9, 37);
            txtRazaoSocial.Name = "txtRazaoSocial";
            txtRazaoSocial.Size = new System.Drawing.Size(267, 20);
            txtRazaoSocial.TabIndex = 1;
            // 
            // lblNome
            // 
            lblNome.Location = new System.Drawing.Point(9, 18);
            lblNome.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            lblNome.Name = "lblNome";
            lblNome.Size = new System.Drawing.Size(60, 13);
            lblNome.TabIndex = 0;
            lblNome.Text = "Razao Social";
            // 
            // gcIntegrador
            // 
            gcIntegrador.DataSource = BSIntegrador;
            gcIntegrador.Dock = System.Windows.Forms.DockStyle.Fill;
            gcIntegrador.Location = new System.Drawing.Point(294, 3);
            gcIntegrador.MainView = gvIntegrador;
            gcIntegrador.Name = "gcIntegrador";
            tlpPrincipal.SetRowSpan(gcIntegrador, 2);
            gcIntegrador.Size = new System.Drawing.Size(287, 205);
            gcIntegrador.TabIndex = 4;
            gcIntegrador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvIntegrador });
            // 
            // gvIntegrador
            // 
            gvIntegrador.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigoIntegrador, colRazaoSocial, colNomeFantasia, colEndereco, colTelefone1, colTelefone2 });
            gvIntegrador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvIntegrador.GridControl = gcIntegrador;
            gvIntegrador.Name = "gvIntegrador";
            gvIntegrador.OptionsBehavior.Editable = false;
            gvIntegrador.OptionsBehavior.ReadOnly = true;
            gvIntegrador.OptionsDetail.EnableMasterViewMode = false;
            gvIntegrador.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvIntegrador.OptionsSelection.EnableAppearanceHideSelection = false;
            gvIntegrador.OptionsView.ColumnAutoWidth = false;
            gvIntegrador.OptionsView.ShowAutoFilterRow = true;
            gvIntegrador.OptionsView.ShowGroupPanel = false;
            gvIntegrador.OptionsView.ShowViewCaption = true;
            gvIntegrador.ViewCaption = "LISTA DE INTEGRADORES";
            gvIntegrador.RowClick += gvIntegrador_RowClick;
            // 
            // BSIntegrador
            // 
            BSIntegrador.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.IntegradorDTO);
            // 
            // colCodigoIntegrador
            // 
            colCodigoIntegrador.FieldName = "CodigoIntegrador";
            colCodigoIntegrador.Name = "colCodigoIntegrador";
            colCodigoIntegrador.Visible = true;
            colCodigoIntegrador.VisibleIndex = 0;
            // 
            // colRazaoSocial
            // 
            colRazaoSocial.FieldName = "RazaoSocial";
            colRazaoSocial.Name = "colRazaoSocial";
            colRazaoSocial.Visible = true;
            colRazaoSocial.VisibleIndex = 1;
            // 
            // colNomeFantasia
            // 
            colNomeFantasia.FieldName = "NomeFantasia";
            colNomeFantasia.Name = "colNomeFantasia";
            colNomeFantasia.Visible = true;
            colNomeFantasia.VisibleIndex = 2;
            // 
            // colEndereco
            // 
            colEndereco.FieldName = "Endereco";
            colEndereco.Name = "colEndereco";
            colEndereco.Visible = true;
            colEndereco.VisibleIndex = 3;
            // 
            // colTelefone1
            // 
            colTelefone1.FieldName = "Telefone1";
            colTelefone1.Name = "colTelefone1";
            colTelefone1.Visible = true;
            colTelefone1.VisibleIndex = 4;
            // 
            // colTelefone2
            // 
            colTelefone2.FieldName = "Telefone2";
            colTelefone2.Name = "colTelefone2";
            colTelefone2.Visible = true;
            colTelefone2.VisibleIndex = 5;
            // 
            // frmIntegrador
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 211);
            Controls.Add(tlpPrincipal);
            Name = "frmIntegrador";
            Text = "fmrIntegrador";
            tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlRazaoSocial).EndInit();
            pnlRazaoSocial.ResumeLayout(false);
            pnlRazaoSocial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtTel2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTel1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEndereco.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRazaoSocial.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcIntegrador).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvIntegrador).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSIntegrador).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlRazaoSocial;
        private DevExpress.XtraEditors.TextEdit txtTel2;
        private DevExpress.XtraEditors.TextEdit txtTel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtRazaoSocial;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraGrid.GridControl gcIntegrador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIntegrador;
        private System.Windows.Forms.BindingSource BSIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn colRazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone2;
    }
}
