using DevExpress.XtraLayout;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Consultas
{
    partial class frmCEquipamento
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
            this.gcEquipamento = new DevExpress.XtraGrid.GridControl();
            this.BSEquipamentoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialPlacaMae = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpEndPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialProcessador = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamento)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEquipamento
            // 
            this.gcEquipamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEquipamento.DataSource = this.BSEquipamentoDTO;
            this.gcEquipamento.Location = new System.Drawing.Point(12, 10);
            this.gcEquipamento.MainView = this.gvEquipamento;
            this.gcEquipamento.Name = "gcEquipamento";
            this.gcEquipamento.Size = new System.Drawing.Size(460, 340);
            this.gcEquipamento.TabIndex = 6;
            this.gcEquipamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamento});
            // 
            // BSEquipamentoDTO
            // 
            this.BSEquipamentoDTO.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.EquipamentoDTO);
            // 
            // gvEquipamento
            // 
            this.gvEquipamento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoEquipamento,
            this.colCodigoCliente,
            this.colCodigoIntegrador,
            this.colSerialPlacaMae,
            this.colIpEndPoint,
            this.colDescricao,
            this.colSerialProcessador});
            this.gvEquipamento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEquipamento.GridControl = this.gcEquipamento;
            this.gvEquipamento.Name = "gvEquipamento";
            this.gvEquipamento.OptionsBehavior.Editable = false;
            this.gvEquipamento.OptionsBehavior.ReadOnly = true;
            this.gvEquipamento.OptionsDetail.EnableMasterViewMode = false;
            this.gvEquipamento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEquipamento.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvEquipamento.OptionsView.ColumnAutoWidth = false;
            this.gvEquipamento.OptionsView.ShowAutoFilterRow = true;
            this.gvEquipamento.OptionsView.ShowGroupPanel = false;
            this.gvEquipamento.OptionsView.ShowViewCaption = true;
            this.gvEquipamento.ViewCaption = "LISTA DE EQUIPAMENTOS";
            this.gvEquipamento.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvEquipamento_RowClick);
            // 
            // colCodigoEquipamento
            // 
            this.colCodigoEquipamento.FieldName = "CodigoEquipamento";
            this.colCodigoEquipamento.Name = "colCodigoEquipamento";
            this.colCodigoEquipamento.Visible = true;
            this.colCodigoEquipamento.VisibleIndex = 0;
            this.colCodigoEquipamento.Width = 70;
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 1;
            // 
            // colCodigoIntegrador
            // 
            this.colCodigoIntegrador.FieldName = "CodigoIntegrador";
            this.colCodigoIntegrador.Name = "colCodigoIntegrador";
            this.colCodigoIntegrador.Visible = true;
            this.colCodigoIntegrador.VisibleIndex = 2;
            // 
            // colSerialPlacaMae
            // 
            this.colSerialPlacaMae.FieldName = "SerialPlacaMae";
            this.colSerialPlacaMae.Name = "colSerialPlacaMae";
            this.colSerialPlacaMae.Visible = true;
            this.colSerialPlacaMae.VisibleIndex = 3;
            // 
            // colIpEndPoint
            // 
            this.colIpEndPoint.FieldName = "IPEndPoint";
            this.colIpEndPoint.Name = "colIpEndPoint";
            this.colIpEndPoint.Visible = true;
            this.colIpEndPoint.VisibleIndex = 4;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 5;
            // 
            // colSerialProcessador
            // 
            this.colSerialProcessador.FieldName = "SerialProcessador";
            this.colSerialProcessador.Name = "colSerialProcessador";
            this.colSerialProcessador.Visible = true;
            this.colSerialProcessador.VisibleIndex = 6;
            // 
            // frmCEquipamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcEquipamento);
            this.Name = "frmCEquipamento";
            this.Text = "frmCEquipamento";
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEquipamentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcEquipamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn colIpEndPoint;
        private System.Windows.Forms.BindingSource BSEquipamentoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialPlacaMae;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialProcessador;

    }
}
