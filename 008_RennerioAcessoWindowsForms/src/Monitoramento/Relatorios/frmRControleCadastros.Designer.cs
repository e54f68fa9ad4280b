namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRControleCadastros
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRControleCadastros));
            this.BSCadastros = new System.Windows.Forms.BindingSource(this.components);
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpFiltros = new DevExpress.XtraEditors.GroupControl();
            this.gpDias = new System.Windows.Forms.GroupBox();
            this.ckTemDispositivo = new DevExpress.XtraEditors.CheckEdit();
            this.ckSemFacial = new DevExpress.XtraEditors.CheckEdit();
            this.ckTemFacial = new DevExpress.XtraEditors.CheckEdit();
            this.ckSemDispostivo = new DevExpress.XtraEditors.CheckEdit();
            this.ckSemBiometria = new DevExpress.XtraEditors.CheckEdit();
            this.ckTemBiometria = new DevExpress.XtraEditors.CheckEdit();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gcCadastros = new DevExpress.XtraGrid.GridControl();
            this.gvCadastro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemNomeVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemRgVisitante = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCadastros)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).BeginInit();
            this.gpFiltros.SuspendLayout();
            this.gpDias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemDispositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemFacial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemFacial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemDispostivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemBiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemBiometria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCadastros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCadastro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImprimir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Location = new System.Drawing.Point(310, 593);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnImprimir, 0, 2);
            this.tlpPrincipal.Controls.Add(this.gpFiltros, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcCadastros, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpPrincipal.Size = new System.Drawing.Size(751, 633);
            this.tlpPrincipal.TabIndex = 3;
            // 
            // gpFiltros
            // 
            this.gpFiltros.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpFiltros.AppearanceCaption.Options.UseFont = true;
            this.gpFiltros.AppearanceCaption.Options.UseTextOptions = true;
            this.gpFiltros.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpFiltros.Controls.Add(this.gpDias);
            this.gpFiltros.Controls.Add(this.btnConsultar);
            this.gpFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFiltros.Location = new System.Drawing.Point(3, 3);
            this.gpFiltros.Name = "gpFiltros";
            this.gpFiltros.Size = new System.Drawing.Size(745, 160);
            this.gpFiltros.TabIndex = 0;
            this.gpFiltros.Text = "FILTROS";
            // 
            // gpDias
            // 
            this.gpDias.Controls.Add(this.ckTemDispositivo);
            this.gpDias.Controls.Add(this.ckSemFacial);
            this.gpDias.Controls.Add(this.ckTemFacial);
            this.gpDias.Controls.Add(this.ckSemDispostivo);
            this.gpDias.Controls.Add(this.ckSemBiometria);
            this.gpDias.Controls.Add(this.ckTemBiometria);
            this.gpDias.Location = new System.Drawing.Point(28, 26);
            this.gpDias.Name = "gpDias";
            this.gpDias.Size = new System.Drawing.Size(468, 123);
            this.gpDias.TabIndex = 23;
            this.gpDias.TabStop = false;
            this.gpDias.Text = "Filtrar por:";
            // 
            // ckTemDispositivo
            // 
            this.ckTemDispositivo.Location = new System.Drawing.Point(310, 36);
            this.ckTemDispositivo.Name = "ckTemDispositivo";
            this.ckTemDispositivo.Properties.Caption = "Dispositivos";
            this.ckTemDispositivo.Size = new System.Drawing.Size(113, 20);
            this.ckTemDispositivo.TabIndex = 6;
            // 
            // ckSemFacial
            // 
            this.ckSemFacial.Location = new System.Drawing.Point(155, 80);
            this.ckSemFacial.Name = "ckSemFacial";
            this.ckSemFacial.Properties.Caption = "Sem Facial";
            this.ckSemFacial.Size = new System.Drawing.Size(105, 20);
            this.ckSemFacial.TabIndex = 4;
            // 
            // ckTemFacial
            // 
            this.ckTemFacial.Location = new System.Drawing.Point(155, 36);
            this.ckTemFacial.Name = "ckTemFacial";
            this.ckTemFacial.Properties.Caption = "Facial";
            this.ckTemFacial.Size = new System.Drawing.Size(105, 20);
            this.ckTemFacial.TabIndex = 3;
            // 
            // ckSemDispostivo
            // 
            this.ckSemDispostivo.Location = new System.Drawing.Point(310, 80);
            this.ckSemDispostivo.Name = "ckSemDispostivo";
            this.ckSemDispostivo.Properties.Caption = "Sem Dispositivos";
            this.ckSemDispostivo.Size = new System.Drawing.Size(105, 20);
            this.ckSemDispostivo.TabIndex = 2;
            // 
            // ckSemBiometria
            // 
            this.ckSemBiometria.Location = new System.Drawing.Point(9, 80);
            this.ckSemBiometria.Name = "ckSemBiometria";
            this.ckSemBiometria.Properties.Caption = "Sem Biometria";
            this.ckSemBiometria.Size = new System.Drawing.Size(105, 20);
            this.ckSemBiometria.TabIndex = 1;
            // 
            // ckTemBiometria
            // 
            this.ckTemBiometria.Location = new System.Drawing.Point(9, 36);
            this.ckTemBiometria.Name = "ckTemBiometria";
            this.ckTemBiometria.Properties.Caption = "Biometria";
            this.ckTemBiometria.Size = new System.Drawing.Size(105, 20);
            this.ckTemBiometria.TabIndex = 0;
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnConsultar.Location = new System.Drawing.Point(546, 75);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(130, 30);
            this.btnConsultar.TabIndex = 4;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // gcCadastros
            // 
            this.gcCadastros.DataSource = this.BSCadastros;
            this.gcCadastros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCadastros.Location = new System.Drawing.Point(3, 169);
            this.gcCadastros.MainView = this.gvCadastro;
            this.gcCadastros.Name = "gcCadastros";
            this.gcCadastros.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNomeVisitante,
            this.repositoryItemRgVisitante,
            this.repositoryItemStatus});
            this.gcCadastros.Size = new System.Drawing.Size(745, 411);
            this.gcCadastros.TabIndex = 1;
            this.gcCadastros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCadastro});
            // 
            // gvCadastro
            // 
            this.gvCadastro.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCadastro.GridControl = this.gcCadastros;
            this.gvCadastro.Name = "gvCadastro";
            this.gvCadastro.OptionsBehavior.Editable = false;
            this.gvCadastro.OptionsBehavior.ReadOnly = true;
            this.gvCadastro.OptionsDetail.EnableMasterViewMode = false;
            this.gvCadastro.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCadastro.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCadastro.OptionsView.ColumnAutoWidth = false;
            this.gvCadastro.OptionsView.ShowAutoFilterRow = true;
            this.gvCadastro.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemNomeVisitante
            // 
            this.repositoryItemNomeVisitante.AutoHeight = false;
            this.repositoryItemNomeVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemNomeVisitante.Name = "repositoryItemNomeVisitante";
            // 
            // repositoryItemRgVisitante
            // 
            this.repositoryItemRgVisitante.AutoHeight = false;
            this.repositoryItemRgVisitante.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemRgVisitante.Name = "repositoryItemRgVisitante";
            // 
            // repositoryItemStatus
            // 
            this.repositoryItemStatus.AutoHeight = false;
            this.repositoryItemStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            // 
            // frmRControleCadastros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 633);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRControleCadastros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATORIO DE CADASTROS";
            this.Load += new System.EventHandler(this.RControleCadastros_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSCadastros)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltros)).EndInit();
            this.gpFiltros.ResumeLayout(false);
            this.gpDias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckTemDispositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemFacial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemFacial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemDispostivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSemBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckTemBiometria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCadastros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCadastro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNomeVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRgVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource BSCadastros;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.GroupControl gpFiltros;
        private System.Windows.Forms.GroupBox gpDias;
        private DevExpress.XtraEditors.CheckEdit ckSemFacial;
        private DevExpress.XtraEditors.CheckEdit ckSemDispostivo;
        private DevExpress.XtraEditors.CheckEdit ckSemBiometria;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraGrid.GridControl gcCadastros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCadastro;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemNomeVisitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemRgVisitante;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemStatus;
        private DevExpress.XtraEditors.CheckEdit ckTemDispositivo;
        private DevExpress.XtraEditors.CheckEdit ckTemFacial;
        private DevExpress.XtraEditors.CheckEdit ckTemBiometria;
    }
}
