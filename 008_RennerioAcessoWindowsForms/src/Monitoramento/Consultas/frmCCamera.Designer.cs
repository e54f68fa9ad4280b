namespace Rennerio.Acesso.WindowsForms.Monitoramento.Consultas
{
    partial class frmCCamera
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCCamera));
            this.gcCameras = new DevExpress.XtraGrid.GridControl();
            this.gvCameras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BSCameraDTO = new System.Windows.Forms.BindingSource(this.components);
            this.colCodigoCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCamera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCameras
            // 
            this.gcCameras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCameras.DataSource = this.BSCameraDTO;
            this.gcCameras.Location = new System.Drawing.Point(12, 12);
            this.gcCameras.MainView = this.gvCameras;
            this.gcCameras.Name = "gcCameras";
            this.gcCameras.Size = new System.Drawing.Size(460, 337);
            this.gcCameras.TabIndex = 1;
            this.gcCameras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCameras});
            // 
            // gvCameras
            // 
            this.gvCameras.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCamera,
            this.colCodigoCliente,
            this.colCodigoDVR,
            this.colNumeroCamera,
            this.colDescricao});
            this.gvCameras.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCameras.GridControl = this.gcCameras;
            this.gvCameras.Name = "gvCameras";
            this.gvCameras.OptionsBehavior.Editable = false;
            this.gvCameras.OptionsBehavior.ReadOnly = true;
            this.gvCameras.OptionsDetail.EnableMasterViewMode = false;
            this.gvCameras.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCameras.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCameras.OptionsView.ColumnAutoWidth = false;
            this.gvCameras.OptionsView.ShowAutoFilterRow = true;
            this.gvCameras.OptionsView.ShowGroupPanel = false;
            this.gvCameras.OptionsView.ShowViewCaption = true;
            this.gvCameras.ViewCaption = "LISTA DE CAMÊRAS";
            this.gvCameras.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCameras_RowClick);
            // 
            // BSCameraDTO
            // 
            this.BSCameraDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_CameraDTO);
            // 
            // colCodigoCamera
            // 
            this.colCodigoCamera.FieldName = "CodigoCamera";
            this.colCodigoCamera.Name = "colCodigoCamera";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colCodigoDVR
            // 
            this.colCodigoDVR.FieldName = "CodigoDVR";
            this.colCodigoDVR.Name = "colCodigoDVR";
            // 
            // colNumeroCamera
            // 
            this.colNumeroCamera.Caption = "N.";
            this.colNumeroCamera.FieldName = "NumeroCamera";
            this.colNumeroCamera.Name = "colNumeroCamera";
            this.colNumeroCamera.Visible = true;
            this.colNumeroCamera.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // frmCCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcCameras);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCCamera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAMERAS";
            this.Load += new System.EventHandler(this.frmCCamera_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCameras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Negocios.Monitoramento.Consultas.CCameraNegocios _negocios;
        private DevExpress.XtraGrid.GridControl gcCameras;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCameras;
        private System.Windows.Forms.BindingSource BSCameraDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCamera;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCamera;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private Classes.PRO_CameraDTO _camera { get; set; }
    }
}
