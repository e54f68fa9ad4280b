namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmSetor
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetor));
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            lblDescricao = new DevExpress.XtraEditors.LabelControl();
            luCamera = new DevExpress.XtraEditors.LookUpEdit();
            lblCamera = new DevExpress.XtraEditors.LabelControl();
            luAcionador = new DevExpress.XtraEditors.LookUpEdit();
            lblAcionador = new DevExpress.XtraEditors.LabelControl();
            gcSetores = new DevExpress.XtraGrid.GridControl();
            BSSetorDTO = new System.Windows.Forms.BindingSource(components);
            gvSetores = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigoSetor = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoAcionador = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luCamera.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luAcionador.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcSetores).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSSetorDTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSetores).BeginInit();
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
            tlpPrincipal.Controls.Add(pnlPrincipal, 0, 0);
            tlpPrincipal.Controls.Add(gcSetores, 3, 0);
            tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tlpPrincipal.Size = new System.Drawing.Size(591, 216);
            tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnExcluir.Image = Properties.Resources.cancel_16x16;
            btnExcluir.Location = new System.Drawing.Point(199, 186);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new System.Drawing.Size(92, 27);
            btnExcluir.TabIndex = 3;
            btnExcluir.Text = "EXCLUIR";
            btnExcluir.Click += btnExcluir_Click;
            // 
            // pnlPrincipal
            // 
            tlpPrincipal.SetColumnSpan(pnlPrincipal, 3);
            pnlPrincipal.Controls.Add(txtDescricao);
            pnlPrincipal.Controls.Add(lblDescricao);
            pnlPrincipal.Controls.Add(luCamera);
            pnlPrincipal.Controls.Add(lblCamera);
            pnlPrincipal.Controls.Add(luAcionador);
            pnlPrincipal.Controls.Add(lblAcionador);
            pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(288, 177);
            pnlPrincipal.TabIndex = 0;
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(14, 38);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.MaxLength = 150;
            txtDescricao.Size = new System.Drawing.Size(246, 20);
            txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            lblDescricao.Location = new System.Drawing.Point(14, 19);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new System.Drawing.Size(46, 13);
            lblDescricao.TabIndex = 0;
            lblDescricao.Text = "Descrição";
            // 
            // luCamera
            // 
            luCamera.Location = new System.Drawing.Point(14, 128);
            luCamera.Name = "luCamera";
            luCamera.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luCamera.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 200, "Descrição") });
            luCamera.Properties.DisplayMember = "Descricao";
            luCamera.Properties.NullText = "Nenhum equipamento selecionado";
            luCamera.Properties.ValueMember = "CodigoCamera";
            luCamera.Size = new System.Drawing.Size(246, 20);
            luCamera.TabIndex = 5;
            // 
            // lblCamera
            // 
            lblCamera.Location = new System.Drawing.Point(14, 109);
            lblCamera.Name = "lblCamera";
            lblCamera.Size = new System.Drawing.Size(37, 13);
            lblCamera.TabIndex = 4;
            lblCamera.Text = "Camera";
            // 
            // luAcionador
            // 
            luAcionador.Location = new System.Drawing.Point(14, 83);
            luAcionador.Name = "luAcionador";
            luAcionador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luAcionador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 200, "Descrição") });
            luAcionador.Properties.DisplayMember = "Descricao";
            luAcionador.Properties.NullText = "Nenhum equipamento selecionado";
            luAcionador.Properties.ValueMember = "CodigoAcionador";
            luAcionador.Size = new System.Drawing.Size(246, 20);
            luAcionador.TabIndex = 3;
            // 
            // lblAcionador
            // 
            lblAcionador.Location = new System.Drawing.Point(14, 64);
            lblAcionador.Name = "lblAcionador";
            lblAcionador.Size = new System.Drawing.Size(48, 13);
            lblAcionador.TabIndex = 2;
            lblAcionador.Text = "Acionador";
            // 
            // gcSetores
            // 
            gcSetores.DataSource = BSSetorDTO;
            gcSetores.Dock = System.Windows.Forms.DockStyle.Fill;
            gcSetores.Location = new System.Drawing.Point(297, 3);
            gcSetores.MainView = gvSetores;
            gcSetores.Name = "gcSetores";
            tlpPrincipal.SetRowSpan(gcSetores, 2);
            gcSetores.Size = new System.Drawing.Size(291, 210);
            gcSetores.TabIndex = 4;
            gcSetores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSetores });
            // 
            // BSSetorDTO
            // 
            BSSetorDTO.DataSource = typeof(Classes.APL_SetorDTO);
            // 
            // gvSetores
            // 
            gvSetores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigoSetor, colCodigoCliente, colCodigoCamera, colCodigoAcionador, colDescricao });
            gvSetores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gvSetores.GridControl = gcSetores;
            gvSetores.Name = "gvSetores";
            gvSetores.OptionsBehavior.Editable = false;
            gvSetores.OptionsBehavior.ReadOnly = true;
            gvSetores.OptionsDetail.EnableMasterViewMode = false;
            gvSetores.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvSetores.OptionsSelection.EnableAppearanceHideSelection = false;
            gvSetores.OptionsView.ColumnAutoWidth = false;
            gvSetores.OptionsView.ShowAutoFilterRow = true;
            gvSetores.OptionsView.ShowGroupPanel = false;
            gvSetores.OptionsView.ShowViewCaption = true;
            gvSetores.ViewCaption = "LISTA DE SETORES";
            gvSetores.RowClick += gvSetores_RowClick;
            // 
            // colCodigoSetor
            // 
            colCodigoSetor.FieldName = "CodigoSetor";
            colCodigoSetor.Name = "colCodigoSetor";
            // 
            // colCodigoCliente
            // 
            colCodigoCliente.FieldName = "CodigoCliente";
            colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoCamera
            // 
            colCodigoCamera.FieldName = "CodigoCamera";
            colCodigoCamera.Name = "colCodigoCamera";
            // 
            // colCodigoAcionador
            // 
            colCodigoAcionador.FieldName = "CodigoAcionador";
            colCodigoAcionador.Name = "colCodigoAcionador";
            // 
            // colDescricao
            // 
            colDescricao.FieldName = "Descricao";
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 0;
            // 
            // btnLimpar
            // 
            btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnLimpar.Image = Properties.Resources.clear_16x16;
            btnLimpar.Location = new System.Drawing.Point(101, 186);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new System.Drawing.Size(92, 27);
            btnLimpar.TabIndex = 2;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += btnLimpar_Click;
            // 
            // btnSalvar
            // 
            btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnSalvar.Image = Properties.Resources.apply_16x16;
            btnSalvar.Location = new System.Drawing.Point(3, 186);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(92, 27);
            btnSalvar.TabIndex = 1;
            btnSalvar.Text = "SALVAR";
            btnSalvar.Click += btnSalvar_Click;
            // 
            // frmSetor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(591, 216);
            Controls.Add(tlpPrincipal);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSetor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SETORES";
            Load += frmSetor_Load;
            tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)luCamera.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)luAcionador.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcSetores).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSSetorDTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSetores).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcSetores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSetores;
        private DevExpress.XtraEditors.LookUpEdit luCamera;
        private DevExpress.XtraEditors.LabelControl lblCamera;
        private DevExpress.XtraEditors.LookUpEdit luAcionador;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private System.Windows.Forms.BindingSource BSSetorDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCamera;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAcionador;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    }
}
