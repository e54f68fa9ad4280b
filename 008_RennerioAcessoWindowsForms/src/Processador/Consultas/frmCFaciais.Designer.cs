namespace Rennerio.Acesso.WindowsForms.Processador.Consultas
{
    partial class frmCFaciais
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCFaciais));
            this.BSLeitorFacialDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gcFaciais = new DevExpress.XtraGrid.GridControl();
            this.gvFaciais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoLeitor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaixaVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BSLeitorFacialDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFaciais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaciais)).BeginInit();
            this.SuspendLayout();
            // 
            // BSLeitorFacialDTO
            // 
            this.BSLeitorFacialDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_LeitorFacialDTO);
            // 
            // gcFaciais
            // 
            this.gcFaciais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcFaciais.DataSource = this.BSLeitorFacialDTO;
            this.gcFaciais.Location = new System.Drawing.Point(12, 12);
            this.gcFaciais.MainView = this.gvFaciais;
            this.gcFaciais.Name = "gcFaciais";
            this.gcFaciais.Size = new System.Drawing.Size(460, 337);
            this.gcFaciais.TabIndex = 0;
            this.gcFaciais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFaciais});
            // 
            // gvFaciais
            // 
            this.gvFaciais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoLeitor,
            this.colCodigoCliente,
            this.colMarca,
            this.colModelo,
            this.colDescricao,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colHost,
            this.colSerial,
            this.colUltimoAcesso,
            this.colBaixaVisitante,
            this.colDataCadastro});
            this.gvFaciais.GridControl = this.gcFaciais;
            this.gvFaciais.Name = "gvFaciais";
            this.gvFaciais.OptionsBehavior.Editable = false;
            this.gvFaciais.OptionsBehavior.ReadOnly = true;
            this.gvFaciais.OptionsDetail.EnableMasterViewMode = false;
            this.gvFaciais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFaciais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvFaciais.OptionsView.ColumnAutoWidth = false;
            this.gvFaciais.OptionsView.ShowAutoFilterRow = true;
            this.gvFaciais.OptionsView.ShowGroupPanel = false;
            this.gvFaciais.OptionsView.ShowViewCaption = true;
            this.gvFaciais.ViewCaption = "LISTA DE FACIAIS";
            this.gvFaciais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvFaciais_RowClick);
            this.gvFaciais.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFaciais_RowStyle);
            // 
            // colCodigoLeitor
            // 
            this.colCodigoLeitor.FieldName = "CodigoLeitor";
            this.colCodigoLeitor.Name = "colCodigoLeitor";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colMarca
            // 
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 0;
            // 
            // colModelo
            // 
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 1;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 2;
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            // 
            // colUltimoAcesso
            // 
            this.colUltimoAcesso.FieldName = "UltimoAcesso";
            this.colUltimoAcesso.Name = "colUltimoAcesso";
            // 
            // colBaixaVisitante
            // 
            this.colBaixaVisitante.FieldName = "BaixaVisitante";
            this.colBaixaVisitante.Name = "colBaixaVisitante";
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            // 
            // frmCFaciais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcFaciais);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCFaciais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            ((System.ComponentModel.ISupportInitialize)(this.BSLeitorFacialDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFaciais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFaciais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource BSLeitorFacialDTO;
        private DevExpress.XtraGrid.GridControl gcFaciais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFaciais;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoLeitor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colUltimoAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colBaixaVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
