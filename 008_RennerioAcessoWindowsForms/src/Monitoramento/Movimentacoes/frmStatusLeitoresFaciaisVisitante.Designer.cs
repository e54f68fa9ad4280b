namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmStatusLeitoresFaciaisVisitante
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatusLeitoresFaciaisVisitante));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gcStatusFacial = new DevExpress.XtraGrid.GridControl();
            this.BSStatusFacialDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvStatusFacial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisitanteFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodigoLeitorFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoLeitorFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRepetir = new DevExpress.XtraEditors.SimpleButton();
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusFacial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSStatusFacialDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatusFacial)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gcStatusFacial, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRepetir, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.88889F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(711, 450);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gcStatusFacial
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gcStatusFacial, 2);
            this.gcStatusFacial.DataSource = this.BSStatusFacialDTO;
            this.gcStatusFacial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatusFacial.Location = new System.Drawing.Point(3, 3);
            this.gcStatusFacial.MainView = this.gvStatusFacial;
            this.gcStatusFacial.Name = "gcStatusFacial";
            this.tableLayoutPanel1.SetRowSpan(this.gcStatusFacial, 2);
            this.gcStatusFacial.Size = new System.Drawing.Size(705, 394);
            this.gcStatusFacial.TabIndex = 0;
            this.gcStatusFacial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatusFacial});
            // 
            // gvStatusFacial
            // 
            this.gvStatusFacial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colCodigo,
            this.colCodigoVisitanteFacial,
            this.colCodigoVisita,
            this.CodigoLeitorFacial,
            this.colDescricaoLeitorFacial,
            this.colLog,
            this.colDataCadastro});
            this.gvStatusFacial.GridControl = this.gcStatusFacial;
            this.gvStatusFacial.Name = "gvStatusFacial";
            this.gvStatusFacial.OptionsBehavior.Editable = false;
            this.gvStatusFacial.OptionsBehavior.ReadOnly = true;
            this.gvStatusFacial.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvStatusFacial.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvStatusFacial.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvStatusFacial.OptionsView.ShowGroupPanel = false;
            this.gvStatusFacial.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvStatusFacial_RowStyle);
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoVisitanteFacial
            // 
            this.colCodigoVisitanteFacial.Caption = "CodigoVisitante";
            this.colCodigoVisitanteFacial.FieldName = "CodigoVisitanteFacial";
            this.colCodigoVisitanteFacial.Name = "colCodigoVisitanteFacial";
            // 
            // colCodigoVisita
            // 
            this.colCodigoVisita.Caption = "CodigoVisita";
            this.colCodigoVisita.FieldName = "CodigoVisita";
            this.colCodigoVisita.Name = "colCodigoVisita";
            this.colCodigoVisita.Visible = true;
            this.colCodigoVisita.VisibleIndex = 1;
            // 
            // CodigoLeitorFacial
            // 
            this.CodigoLeitorFacial.FieldName = "CodigoLeitorFacial";
            this.CodigoLeitorFacial.Name = "CodigoLeitorFacial";
            // 
            // colDescricaoLeitorFacial
            // 
            this.colDescricaoLeitorFacial.Caption = "DescricaoLeitor";
            this.colDescricaoLeitorFacial.FieldName = "DescricaoLeitorFacial";
            this.colDescricaoLeitorFacial.Name = "colDescricaoLeitorFacial";
            this.colDescricaoLeitorFacial.Visible = true;
            this.colDescricaoLeitorFacial.VisibleIndex = 2;
            // 
            // colLog
            // 
            this.colLog.Caption = "LOG";
            this.colLog.FieldName = "Log";
            this.colLog.Name = "colLog";
            this.colLog.Visible = true;
            this.colLog.VisibleIndex = 3;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.Caption = "DataHoraEnvio";
            this.colDataCadastro.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 4;
            // 
            // btnRepetir
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnRepetir, 2);
            this.btnRepetir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRepetir.Enabled = false;
            this.btnRepetir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnRepetir.Location = new System.Drawing.Point(3, 403);
            this.btnRepetir.Name = "btnRepetir";
            this.btnRepetir.Size = new System.Drawing.Size(705, 44);
            this.btnRepetir.TabIndex = 1;
            this.btnRepetir.Text = "REPETIR PROCESSO";
            this.btnRepetir.Click += new System.EventHandler(this.btnRepetir_Click);
            // 
            // tmrStatus
            // 
            this.tmrStatus.Interval = 1500;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // frmStatusLeitoresFaciaisVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmStatusLeitoresFaciaisVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "STATUS FACIAL VISITANTE";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStatusFacial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSStatusFacialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatusFacial)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcStatusFacial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatusFacial;
        private System.Windows.Forms.BindingSource BSStatusFacialDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitanteFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisita;
        private DevExpress.XtraGrid.Columns.GridColumn CodigoLeitorFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoLeitorFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLog;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private System.Windows.Forms.Timer tmrStatus;
        private DevExpress.XtraEditors.SimpleButton btnRepetir;
    }
}
