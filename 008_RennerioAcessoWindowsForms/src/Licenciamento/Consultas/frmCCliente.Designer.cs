using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Consultas
{
    partial class frmCCliente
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
            this.gcCliente = new DevExpress.XtraGrid.GridControl();
            this.gvCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoIntegrador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RazaoSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomeFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Endereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BSClienteDTO = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCliente
            // 
            this.gcCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCliente.DataSource = this.BSClienteDTO;
            this.gcCliente.Location = new System.Drawing.Point(12, 10);
            this.gcCliente.MainView = this.gvCliente;
            this.gcCliente.Name = "gcCliente";
            this.gcCliente.Size = new System.Drawing.Size(460, 340);
            this.gcCliente.TabIndex = 5;
            this.gcCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCliente});
            // 
            // gvCliente
            // 
            this.gvCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoCliente,
            this.colCodigoIntegrador,
            this.RazaoSocial,
            this.NomeFantasia,
            this.Endereco});
            this.gvCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCliente.GridControl = this.gcCliente;
            this.gvCliente.Name = "gvCliente";
            this.gvCliente.OptionsBehavior.Editable = false;
            this.gvCliente.OptionsBehavior.ReadOnly = true;
            this.gvCliente.OptionsDetail.EnableMasterViewMode = false;
            this.gvCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCliente.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCliente.OptionsView.ColumnAutoWidth = false;
            this.gvCliente.OptionsView.ShowAutoFilterRow = true;
            this.gvCliente.OptionsView.ShowGroupPanel = false;
            this.gvCliente.OptionsView.ShowViewCaption = true;
            this.gvCliente.ViewCaption = "LISTA DE CLIENTES";
            this.gvCliente.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCliente_RowClick);
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // colCodigoIntegrador
            // 
            this.colCodigoIntegrador.FieldName = "CodigoIntegrador";
            this.colCodigoIntegrador.Name = "colCodigoIntegrador";
            this.colCodigoIntegrador.Visible = true;
            this.colCodigoIntegrador.VisibleIndex = 1;
            // 
            // RazaoSocial
            // 
            this.RazaoSocial.FieldName = "RazaoSocial";
            this.RazaoSocial.Name = "RazaoSocial";
            this.RazaoSocial.Visible = true;
            this.RazaoSocial.VisibleIndex = 2;
            // 
            // NomeFantasia
            // 
            this.NomeFantasia.FieldName = "NomeFantasia";
            this.NomeFantasia.Name = "NomeFantasia";
            // 
            // Endereco
            // 
            this.Endereco.FieldName = "Endereco";
            this.Endereco.Name = "Endereco";
            this.Endereco.Visible = true;
            this.Endereco.VisibleIndex = 3;
            // 
            // BSClienteDTO
            // 
            this.BSClienteDTO.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.ClienteDTO);
            // 
            // frmCCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcCliente);
            this.Name = "frmCCliente";
            this.Text = "frmCCliente";
            ((System.ComponentModel.ISupportInitialize)(this.gcCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSClienteDTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridControl gcCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIntegrador;
        private DevExpress.XtraGrid.Columns.GridColumn RazaoSocial;
        private DevExpress.XtraGrid.Columns.GridColumn NomeFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn Endereco;
        private System.Windows.Forms.BindingSource BSClienteDTO;
    }
}
