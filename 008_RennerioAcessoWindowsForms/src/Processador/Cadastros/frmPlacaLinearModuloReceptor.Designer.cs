namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmPlacaLinearModuloReceptor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlacaLinearModuloReceptor));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.cbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.cbxEndereco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescLeitor4 = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricaoLeitor4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescLeitor3 = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricaoLeitor3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescLeitor2 = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricaoLeitor2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescLeitor1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricaoLeitor1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.gcReceptor = new DevExpress.XtraGrid.GridControl();
            this.BSLinearModuloReceptorDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvReceptor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoReceptor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoModulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescLeitor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLinearModuloReceptorDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceptor)).BeginInit();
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
            this.tlpPrincipal.Controls.Add(this.gcReceptor, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(910, 217);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(317, 180);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(120, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(166, 180);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(120, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(15, 180);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(120, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.lblTipo);
            this.pnlPrincipal.Controls.Add(this.cbxTipo);
            this.pnlPrincipal.Controls.Add(this.lblEndereco);
            this.pnlPrincipal.Controls.Add(this.cbxEndereco);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor4);
            this.pnlPrincipal.Controls.Add(this.lblDescricaoLeitor4);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor3);
            this.pnlPrincipal.Controls.Add(this.lblDescricaoLeitor3);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor2);
            this.pnlPrincipal.Controls.Add(this.lblDescricaoLeitor2);
            this.pnlPrincipal.Controls.Add(this.txtDescLeitor1);
            this.pnlPrincipal.Controls.Add(this.lblDescricaoLeitor1);
            this.pnlPrincipal.Controls.Add(this.txtDescricao);
            this.pnlPrincipal.Controls.Add(this.lblDescricao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(447, 167);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(226, 14);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(20, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo";
            // 
            // cbxTipo
            // 
            this.cbxTipo.EditValue = "TX4";
            this.cbxTipo.Location = new System.Drawing.Point(226, 33);
            this.cbxTipo.Name = "cbxTipo";
            this.cbxTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTipo.Properties.Items.AddRange(new object[] {
            "TX4",
            "CTW4"});
            this.cbxTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTipo.Size = new System.Drawing.Size(79, 20);
            this.cbxTipo.TabIndex = 3;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(311, 14);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(45, 13);
            this.lblEndereco.TabIndex = 4;
            this.lblEndereco.Text = "Endereço";
            // 
            // cbxEndereco
            // 
            this.cbxEndereco.Location = new System.Drawing.Point(311, 33);
            this.cbxEndereco.Name = "cbxEndereco";
            this.cbxEndereco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEndereco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxEndereco.Size = new System.Drawing.Size(79, 20);
            this.cbxEndereco.TabIndex = 5;
            // 
            // txtDescLeitor4
            // 
            this.txtDescLeitor4.Location = new System.Drawing.Point(226, 133);
            this.txtDescLeitor4.Name = "txtDescLeitor4";
            this.txtDescLeitor4.Properties.MaxLength = 150;
            this.txtDescLeitor4.Size = new System.Drawing.Size(208, 20);
            this.txtDescLeitor4.TabIndex = 13;
            // 
            // lblDescricaoLeitor4
            // 
            this.lblDescricaoLeitor4.Location = new System.Drawing.Point(226, 114);
            this.lblDescricaoLeitor4.Name = "lblDescricaoLeitor4";
            this.lblDescricaoLeitor4.Size = new System.Drawing.Size(82, 13);
            this.lblDescricaoLeitor4.TabIndex = 12;
            this.lblDescricaoLeitor4.Text = "Descrição leitor 4";
            // 
            // txtDescLeitor3
            // 
            this.txtDescLeitor3.Location = new System.Drawing.Point(12, 133);
            this.txtDescLeitor3.Name = "txtDescLeitor3";
            this.txtDescLeitor3.Properties.MaxLength = 150;
            this.txtDescLeitor3.Size = new System.Drawing.Size(208, 20);
            this.txtDescLeitor3.TabIndex = 11;
            // 
            // lblDescricaoLeitor3
            // 
            this.lblDescricaoLeitor3.Location = new System.Drawing.Point(12, 114);
            this.lblDescricaoLeitor3.Name = "lblDescricaoLeitor3";
            this.lblDescricaoLeitor3.Size = new System.Drawing.Size(82, 13);
            this.lblDescricaoLeitor3.TabIndex = 10;
            this.lblDescricaoLeitor3.Text = "Descrição leitor 3";
            // 
            // txtDescLeitor2
            // 
            this.txtDescLeitor2.Location = new System.Drawing.Point(226, 88);
            this.txtDescLeitor2.Name = "txtDescLeitor2";
            this.txtDescLeitor2.Properties.MaxLength = 150;
            this.txtDescLeitor2.Size = new System.Drawing.Size(208, 20);
            this.txtDescLeitor2.TabIndex = 9;
            // 
            // lblDescricaoLeitor2
            // 
            this.lblDescricaoLeitor2.Location = new System.Drawing.Point(226, 69);
            this.lblDescricaoLeitor2.Name = "lblDescricaoLeitor2";
            this.lblDescricaoLeitor2.Size = new System.Drawing.Size(82, 13);
            this.lblDescricaoLeitor2.TabIndex = 8;
            this.lblDescricaoLeitor2.Text = "Descrição leitor 2";
            // 
            // txtDescLeitor1
            // 
            this.txtDescLeitor1.Location = new System.Drawing.Point(12, 88);
            this.txtDescLeitor1.Name = "txtDescLeitor1";
            this.txtDescLeitor1.Properties.MaxLength = 150;
            this.txtDescLeitor1.Size = new System.Drawing.Size(208, 20);
            this.txtDescLeitor1.TabIndex = 7;
            // 
            // lblDescricaoLeitor1
            // 
            this.lblDescricaoLeitor1.Location = new System.Drawing.Point(12, 69);
            this.lblDescricaoLeitor1.Name = "lblDescricaoLeitor1";
            this.lblDescricaoLeitor1.Size = new System.Drawing.Size(82, 13);
            this.lblDescricaoLeitor1.TabIndex = 6;
            this.lblDescricaoLeitor1.Text = "Descrição leitor 1";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(12, 33);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.MaxLength = 150;
            this.txtDescricao.Size = new System.Drawing.Size(208, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 14);
            this.lblDescricao.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(46, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição";
            // 
            // gcReceptor
            // 
            this.gcReceptor.DataSource = this.BSLinearModuloReceptorDTO;
            this.gcReceptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReceptor.Location = new System.Drawing.Point(456, 3);
            this.gcReceptor.MainView = this.gvReceptor;
            this.gcReceptor.Name = "gcReceptor";
            this.tlpPrincipal.SetRowSpan(this.gcReceptor, 2);
            this.gcReceptor.Size = new System.Drawing.Size(451, 211);
            this.gcReceptor.TabIndex = 4;
            this.gcReceptor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReceptor});
            // 
            // BSLinearModuloReceptorDTO
            // 
            this.BSLinearModuloReceptorDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_LinearModuloReceptorDTO);
            // 
            // gvReceptor
            // 
            this.gvReceptor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoReceptor,
            this.colCodigoCliente,
            this.colCodigoModulo,
            this.colEndereco,
            this.colTipo,
            this.colDescricao,
            this.colDescLeitor1,
            this.colDescLeitor2,
            this.colDescLeitor3,
            this.colDescLeitor4});
            this.gvReceptor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvReceptor.GridControl = this.gcReceptor;
            this.gvReceptor.Name = "gvReceptor";
            this.gvReceptor.OptionsBehavior.Editable = false;
            this.gvReceptor.OptionsBehavior.ReadOnly = true;
            this.gvReceptor.OptionsDetail.EnableMasterViewMode = false;
            this.gvReceptor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReceptor.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvReceptor.OptionsView.ColumnAutoWidth = false;
            this.gvReceptor.OptionsView.ShowAutoFilterRow = true;
            this.gvReceptor.OptionsView.ShowGroupPanel = false;
            this.gvReceptor.OptionsView.ShowViewCaption = true;
            this.gvReceptor.ViewCaption = "LISTA DE RECEPTORES";
            this.gvReceptor.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvReceptor_RowClick);
            // 
            // colCodigoReceptor
            // 
            this.colCodigoReceptor.FieldName = "CodigoReceptor";
            this.colCodigoReceptor.Name = "colCodigoReceptor";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoModulo
            // 
            this.colCodigoModulo.FieldName = "CodigoModulo";
            this.colCodigoModulo.Name = "colCodigoModulo";
            // 
            // colEndereco
            // 
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 0;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colDescLeitor1
            // 
            this.colDescLeitor1.FieldName = "DescLeitor1";
            this.colDescLeitor1.Name = "colDescLeitor1";
            this.colDescLeitor1.Visible = true;
            this.colDescLeitor1.VisibleIndex = 3;
            // 
            // colDescLeitor2
            // 
            this.colDescLeitor2.FieldName = "DescLeitor2";
            this.colDescLeitor2.Name = "colDescLeitor2";
            this.colDescLeitor2.Visible = true;
            this.colDescLeitor2.VisibleIndex = 4;
            // 
            // colDescLeitor3
            // 
            this.colDescLeitor3.FieldName = "DescLeitor3";
            this.colDescLeitor3.Name = "colDescLeitor3";
            this.colDescLeitor3.Visible = true;
            this.colDescLeitor3.VisibleIndex = 5;
            // 
            // colDescLeitor4
            // 
            this.colDescLeitor4.FieldName = "DescLeitor4";
            this.colDescLeitor4.Name = "colDescLeitor4";
            this.colDescLeitor4.Visible = true;
            this.colDescLeitor4.VisibleIndex = 6;
            // 
            // frmPlacaLinearModuloReceptor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(910, 217);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlacaLinearModuloReceptor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MODULO GUARITA RECEPTOR";
            this.Load += new System.EventHandler(this.frmPlacaLinearModuloReceptor_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescLeitor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceptor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSLinearModuloReceptorDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReceptor)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.ComboBoxEdit cbxEndereco;
        private DevExpress.XtraEditors.TextEdit txtDescLeitor4;
        private DevExpress.XtraEditors.LabelControl lblDescricaoLeitor4;
        private DevExpress.XtraEditors.TextEdit txtDescLeitor3;
        private DevExpress.XtraEditors.LabelControl lblDescricaoLeitor3;
        private DevExpress.XtraEditors.TextEdit txtDescLeitor2;
        private DevExpress.XtraEditors.LabelControl lblDescricaoLeitor2;
        private DevExpress.XtraEditors.TextEdit txtDescLeitor1;
        private DevExpress.XtraEditors.LabelControl lblDescricaoLeitor1;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraGrid.GridControl gcReceptor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceptor;
        private System.Windows.Forms.BindingSource BSLinearModuloReceptorDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReceptor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoModulo;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescLeitor4;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTipo;
    }
}
