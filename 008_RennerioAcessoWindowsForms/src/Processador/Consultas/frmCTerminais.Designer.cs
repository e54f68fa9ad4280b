namespace Rennerio.Acesso.WindowsForms.Processador.Consultas {
    partial class frmCTerminais {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para o suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCTerminais));
            this.gcTerminais = new DevExpress.XtraGrid.GridControl();
            this.BSTerminalBiometricoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTerminais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIDPanico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempoOcioso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersaoFirmware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUltimoEvento = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminais)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTerminais
            // 
            this.gcTerminais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcTerminais.DataSource = this.BSTerminalBiometricoDTO;
            this.gcTerminais.Location = new System.Drawing.Point(12, 12);
            this.gcTerminais.MainView = this.gvTerminais;
            this.gcTerminais.Name = "gcTerminais";
            this.gcTerminais.Size = new System.Drawing.Size(460, 337);
            this.gcTerminais.TabIndex = 2;
            this.gcTerminais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminais});
            // 
            // BSTerminalBiometricoDTO
            // 
            this.BSTerminalBiometricoDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_TerminalBiometricoDTO);
            // 
            // gvTerminais
            // 
            this.gvTerminais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoTerminal,
            this.colCodigoCliente,
            this.colMarca,
            this.colModelo,
            this.colDescricao,
            this.colHost,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colContactIDPanico,
            this.colSerialID,
            this.colTempoOcioso,
            this.colVersaoFirmware,
            this.colUltimoEvento});
            this.gvTerminais.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTerminais.GridControl = this.gcTerminais;
            this.gvTerminais.Name = "gvTerminais";
            this.gvTerminais.OptionsBehavior.Editable = false;
            this.gvTerminais.OptionsBehavior.ReadOnly = true;
            this.gvTerminais.OptionsDetail.EnableMasterViewMode = false;
            this.gvTerminais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminais.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTerminais.OptionsView.ColumnAutoWidth = false;
            this.gvTerminais.OptionsView.ShowAutoFilterRow = true;
            this.gvTerminais.OptionsView.ShowGroupPanel = false;
            this.gvTerminais.OptionsView.ShowViewCaption = true;
            this.gvTerminais.ViewCaption = "LISTA DE TERMINAIS";
            this.gvTerminais.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTerminais_RowClick);
            this.gvTerminais.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTerminais_RowStyle);
            // 
            // colCodigoTerminal
            // 
            this.colCodigoTerminal.FieldName = "CodigoTerminal";
            this.colCodigoTerminal.Name = "colCodigoTerminal";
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
            // colHost
            // 
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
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
            // colContactIDPanico
            // 
            this.colContactIDPanico.FieldName = "ContactIDPanico";
            this.colContactIDPanico.Name = "colContactIDPanico";
            // 
            // colSerialID
            // 
            this.colSerialID.FieldName = "SerialID";
            this.colSerialID.Name = "colSerialID";
            // 
            // colTempoOcioso
            // 
            this.colTempoOcioso.FieldName = "TempoOcioso";
            this.colTempoOcioso.Name = "colTempoOcioso";
            // 
            // colVersaoFirmware
            // 
            this.colVersaoFirmware.FieldName = "VersaoFirmware";
            this.colVersaoFirmware.Name = "colVersaoFirmware";
            // 
            // colUltimoEvento
            // 
            this.colUltimoEvento.FieldName = "UltimoEvento";
            this.colUltimoEvento.Name = "colUltimoEvento";
            // 
            // frmCTerminais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.gcTerminais);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCTerminais";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONSULTA";
            this.Load += new System.EventHandler(this.frmCTerminais_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTerminalBiometricoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcTerminais;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTerminais;
        private System.Windows.Forms.BindingSource BSTerminalBiometricoDTO;

        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTerminal;

        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;

        private DevExpress.XtraGrid.Columns.GridColumn colMarca;

        private DevExpress.XtraGrid.Columns.GridColumn colModelo;

        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;

        private DevExpress.XtraGrid.Columns.GridColumn colHost;

        private DevExpress.XtraGrid.Columns.GridColumn colPorta;

        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;

        private DevExpress.XtraGrid.Columns.GridColumn colSenha;

        private DevExpress.XtraGrid.Columns.GridColumn colContactIDPanico;

        private DevExpress.XtraGrid.Columns.GridColumn colSerialID;

        private DevExpress.XtraGrid.Columns.GridColumn colTempoOcioso;

        private DevExpress.XtraGrid.Columns.GridColumn colVersaoFirmware;

        private DevExpress.XtraGrid.Columns.GridColumn colUltimoEvento;
    }
}
