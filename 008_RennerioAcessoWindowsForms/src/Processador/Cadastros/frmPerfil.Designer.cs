namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmPerfil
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerfil));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.btnDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnMarcasTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gpPermissaoAcesso = new DevExpress.XtraEditors.GroupControl();
            this.clbxPermissaoAcesso = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcPerfil = new DevExpress.XtraGrid.GridControl();
            this.BSPerfilDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvPerfil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPerfil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPermissaoAcesso)).BeginInit();
            this.gpPermissaoAcesso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clbxPermissaoAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcPerfil, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 361);
            this.tlpPrincipal.TabIndex = 1;
            this.tlpPrincipal.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpPrincipal_Paint);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(275, 327);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(100, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(145, 327);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(100, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(15, 327);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.btnDesmarcarTodos);
            this.pnlPrincipal.Controls.Add(this.btnMarcasTodos);
            this.pnlPrincipal.Controls.Add(this.gpPermissaoAcesso);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(384, 318);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.panel_16x16;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(203, 290);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(176, 23);
            this.btnDesmarcarTodos.TabIndex = 5;
            this.btnDesmarcarTodos.Text = "DESMARCAR TODOS";
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // btnMarcasTodos
            // 
            this.btnMarcasTodos.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.task_16x16;
            this.btnMarcasTodos.Location = new System.Drawing.Point(9, 290);
            this.btnMarcasTodos.Name = "btnMarcasTodos";
            this.btnMarcasTodos.Size = new System.Drawing.Size(176, 23);
            this.btnMarcasTodos.TabIndex = 4;
            this.btnMarcasTodos.Text = "MARCAR TODOS";
            this.btnMarcasTodos.Click += new System.EventHandler(this.btnMarcasTodos_Click);
            // 
            // gpPermissaoAcesso
            // 
            this.gpPermissaoAcesso.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpPermissaoAcesso.AppearanceCaption.Options.UseFont = true;
            this.gpPermissaoAcesso.AppearanceCaption.Options.UseTextOptions = true;
            this.gpPermissaoAcesso.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpPermissaoAcesso.Controls.Add(this.clbxPermissaoAcesso);
            this.gpPermissaoAcesso.Location = new System.Drawing.Point(9, 54);
            this.gpPermissaoAcesso.Name = "gpPermissaoAcesso";
            this.gpPermissaoAcesso.Size = new System.Drawing.Size(370, 232);
            this.gpPermissaoAcesso.TabIndex = 3;
            this.gpPermissaoAcesso.Text = "PERMISSÃO DE ACESSO";
            // 
            // clbxPermissaoAcesso
            // 
            this.clbxPermissaoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbxPermissaoAcesso.Location = new System.Drawing.Point(2, 22);
            this.clbxPermissaoAcesso.Name = "clbxPermissaoAcesso";
            this.clbxPermissaoAcesso.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.clbxPermissaoAcesso.Size = new System.Drawing.Size(366, 208);
            this.clbxPermissaoAcesso.TabIndex = 2;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(9, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 75;
            this.txtDescricao.Size = new System.Drawing.Size(370, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 9);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcPerfil
            // 
            this.gcPerfil.DataSource = this.BSPerfilDTO;
            this.gcPerfil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPerfil.Location = new System.Drawing.Point(393, 3);
            this.gcPerfil.MainView = this.gvPerfil;
            this.gcPerfil.Name = "gcPerfil";
            this.tlpPrincipal.SetRowSpan(this.gcPerfil, 2);
            this.gcPerfil.Size = new System.Drawing.Size(388, 355);
            this.gcPerfil.TabIndex = 4;
            this.gcPerfil.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPerfil});
            // 
            // BSPerfilDTO
            // 
            this.BSPerfilDTO.DataSource = typeof(Rennerio.Acesso.Classes.ADM_PerfilDTO);
            // 
            // gvPerfil
            // 
            this.gvPerfil.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPerfil,
            this.colDescricao});
            this.gvPerfil.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPerfil.GridControl = this.gcPerfil;
            this.gvPerfil.Name = "gvPerfil";
            this.gvPerfil.OptionsBehavior.Editable = false;
            this.gvPerfil.OptionsBehavior.ReadOnly = true;
            this.gvPerfil.OptionsDetail.EnableMasterViewMode = false;
            this.gvPerfil.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPerfil.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvPerfil.OptionsView.ColumnAutoWidth = false;
            this.gvPerfil.OptionsView.ShowAutoFilterRow = true;
            this.gvPerfil.OptionsView.ShowGroupPanel = false;
            this.gvPerfil.OptionsView.ShowViewCaption = true;
            this.gvPerfil.ViewCaption = "LISTA DE PERFIS";
            this.gvPerfil.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPerfil_RowClick);
            // 
            // colCodigoPerfil
            // 
            this.colCodigoPerfil.FieldName = "CodigoPerfil";
            this.colCodigoPerfil.Name = "colCodigoPerfil";
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // frmPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 361);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PERFIL";
            this.Load += new System.EventHandler(this.frmPerfil_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPermissaoAcesso)).EndInit();
            this.gpPermissaoAcesso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clbxPermissaoAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSPerfilDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPerfil)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcPerfil;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPerfil;
        private System.Windows.Forms.BindingSource BSPerfilDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPerfil;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.GroupControl gpPermissaoAcesso;
        private DevExpress.XtraEditors.CheckedListBoxControl clbxPermissaoAcesso;
        private DevExpress.XtraEditors.SimpleButton btnDesmarcarTodos;
        private DevExpress.XtraEditors.SimpleButton btnMarcasTodos;
    }
}
