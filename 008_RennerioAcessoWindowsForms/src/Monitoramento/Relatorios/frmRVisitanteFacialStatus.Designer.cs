namespace Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios
{
    partial class frmRVisitanteFacialStatus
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
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.luVisitante = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVisitante = new DevExpress.XtraEditors.LabelControl();
            this.dtInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblInicial = new DevExpress.XtraEditors.LabelControl();
            this.dtFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblFinal = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.gcStatus = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteFacialStatusDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricaoLeitorFacial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoVisita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteFacialStatusDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcStatus, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblVisitante);
            this.gpDados.Controls.Add(this.luVisitante);
            this.gpDados.Controls.Add(this.lblInicial);
            this.gpDados.Controls.Add(this.dtInicial);
            this.gpDados.Controls.Add(this.lblFinal);
            this.gpDados.Controls.Add(this.dtFinal);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "FILTROS";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnConsultar);
            this.flpBotoes.Controls.Add(this.btnImprimir);
            // 
            // lblVisitante
            // 
            this.lblVisitante.Location = new System.Drawing.Point(10, 33);
            this.lblVisitante.Name = "lblVisitante";
            this.lblVisitante.Text = "Visitante";
            // 
            // luVisitante
            // 
            this.luVisitante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luVisitante.Properties.DisplayMember = "Nome";
            this.luVisitante.Properties.ValueMember = "CodigoVisitante";
            this.luVisitante.Properties.NullText = "";
            this.luVisitante.Location = new System.Drawing.Point(140, 30);
            this.luVisitante.Name = "luVisitante";
            this.luVisitante.Size = new System.Drawing.Size(400, 20);
            this.luVisitante.TabIndex = 1;
            // 
            // lblInicial
            // 
            this.lblInicial.Location = new System.Drawing.Point(10, 61);
            this.lblInicial.Name = "lblInicial";
            this.lblInicial.Text = "Data inicial";
            // 
            // dtInicial
            // 
            this.dtInicial.EditValue = null;
            this.dtInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicial.Location = new System.Drawing.Point(140, 58);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(242, 20);
            this.dtInicial.TabIndex = 2;
            // 
            // lblFinal
            // 
            this.lblFinal.Location = new System.Drawing.Point(392, 61);
            this.lblFinal.Name = "lblFinal";
            this.lblFinal.Text = "Data final";
            // 
            // dtFinal
            // 
            this.dtFinal.EditValue = null;
            this.dtFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFinal.Location = new System.Drawing.Point(522, 58);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(242, 20);
            this.dtFinal.TabIndex = 3;
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(130, 30);
            this.btnConsultar.TabIndex = 100;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.print_16x16;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(130, 30);
            this.btnImprimir.TabIndex = 101;
            this.btnImprimir.Text = "IMPRIMIR";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gcStatus
            // 
            this.gcStatus.DataSource = this.BSVisitanteFacialStatusDTO;
            this.gcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatus.MainView = this.gvStatus;
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.TabIndex = 50;
            this.gcStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatus});
            // 
            // BSVisitanteFacialStatusDTO
            // 
            this.BSVisitanteFacialStatusDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VisitanteFacialStatusDTO);
            // 
            // gvStatus
            // 
            this.gvStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataCadastro,
            this.colDescricaoLeitorFacial,
            this.colStatus,
            this.colLog,
            this.colCodigoVisita});
            this.gvStatus.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvStatus.GridControl = this.gcStatus;
            this.gvStatus.Name = "gvStatus";
            this.gvStatus.OptionsBehavior.Editable = false;
            this.gvStatus.OptionsBehavior.ReadOnly = true;
            this.gvStatus.OptionsView.ShowGroupPanel = false;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.Caption = "Data";
            this.colDataCadastro.DisplayFormat.FormatString = "G";
            this.colDataCadastro.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataCadastro.FieldName = "DataCadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.Visible = true;
            this.colDataCadastro.VisibleIndex = 0;
            // 
            // colDescricaoLeitorFacial
            // 
            this.colDescricaoLeitorFacial.Caption = "Leitor facial";
            this.colDescricaoLeitorFacial.FieldName = "DescricaoLeitorFacial";
            this.colDescricaoLeitorFacial.Name = "colDescricaoLeitorFacial";
            this.colDescricaoLeitorFacial.Visible = true;
            this.colDescricaoLeitorFacial.VisibleIndex = 1;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            // 
            // colLog
            // 
            this.colLog.Caption = "Log";
            this.colLog.FieldName = "Log";
            this.colLog.Name = "colLog";
            this.colLog.Visible = true;
            this.colLog.VisibleIndex = 3;
            // 
            // colCodigoVisita
            // 
            this.colCodigoVisita.Caption = "Visita";
            this.colCodigoVisita.FieldName = "CodigoVisita";
            this.colCodigoVisita.Name = "colCodigoVisita";
            this.colCodigoVisita.Visible = true;
            this.colCodigoVisita.VisibleIndex = 4;
            // 
            // frmRVisitanteFacialStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmRVisitanteFacialStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RELATÓRIO DE FACIAIS DO VISITANTE";
            this.Load += new System.EventHandler(this.frmRVisitanteFacialStatus_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteFacialStatusDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit luVisitante;
        private DevExpress.XtraEditors.LabelControl lblVisitante;
        private DevExpress.XtraEditors.DateEdit dtInicial;
        private DevExpress.XtraEditors.LabelControl lblInicial;
        private DevExpress.XtraEditors.DateEdit dtFinal;
        private DevExpress.XtraEditors.LabelControl lblFinal;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraGrid.GridControl gcStatus;
        private System.Windows.Forms.BindingSource BSVisitanteFacialStatusDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoLeitorFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLog;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisita;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
