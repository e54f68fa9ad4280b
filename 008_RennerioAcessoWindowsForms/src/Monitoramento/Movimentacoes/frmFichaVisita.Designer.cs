namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmFichaVisita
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
            this.txtVisitante = new DevExpress.XtraEditors.TextEdit();
            this.lblVisitante = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.txtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.lblFoto = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDarBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gcVisitas = new DevExpress.XtraGrid.GridControl();
            this.BSVisitaAux = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisitas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNomeVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidadeVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPessoaVisitada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCracha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraChegou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraSaiu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiberadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitaAux)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcVisitas, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 231F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblVisitante);
            this.gpDados.Controls.Add(this.txtVisitante);
            this.gpDados.Controls.Add(this.lblDocumento);
            this.gpDados.Controls.Add(this.txtDocumento);
            this.gpDados.Controls.Add(this.lblEmpresa);
            this.gpDados.Controls.Add(this.txtEmpresa);
            this.gpDados.Controls.Add(this.lblFoto);
            this.gpDados.Controls.Add(this.pbFoto);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "VISITANTE";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnDarBaixa);
            this.flpBotoes.Controls.Add(this.btnFechar);
            // 
            // lblVisitante
            // 
            this.lblVisitante.Location = new System.Drawing.Point(10, 33);
            this.lblVisitante.Name = "lblVisitante";
            this.lblVisitante.Text = "Visitante";
            // 
            // txtVisitante
            // 
            this.txtVisitante.Properties.ReadOnly = true;
            this.txtVisitante.Location = new System.Drawing.Point(140, 30);
            this.txtVisitante.Name = "txtVisitante";
            this.txtVisitante.Size = new System.Drawing.Size(300, 20);
            this.txtVisitante.TabIndex = 1;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(450, 33);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Text = "Documento";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Properties.ReadOnly = true;
            this.txtDocumento.Location = new System.Drawing.Point(580, 30);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(300, 20);
            this.txtDocumento.TabIndex = 2;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Location = new System.Drawing.Point(10, 61);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Text = "Empresa";
            // 
            // txtEmpresa
            // 
            this.txtEmpresa.Properties.ReadOnly = true;
            this.txtEmpresa.Location = new System.Drawing.Point(140, 58);
            this.txtEmpresa.Name = "txtEmpresa";
            this.txtEmpresa.Size = new System.Drawing.Size(300, 20);
            this.txtEmpresa.TabIndex = 3;
            // 
            // lblFoto
            // 
            this.lblFoto.Location = new System.Drawing.Point(10, 89);
            this.lblFoto.Name = "lblFoto";
            this.lblFoto.Text = "Foto";
            // 
            // pbFoto
            // 
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.Location = new System.Drawing.Point(140, 86);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(120, 110);
            this.pbFoto.TabIndex = 4;
            // 
            // btnDarBaixa
            // 
            this.btnDarBaixa.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnDarBaixa.Name = "btnDarBaixa";
            this.btnDarBaixa.Size = new System.Drawing.Size(130, 30);
            this.btnDarBaixa.TabIndex = 100;
            this.btnDarBaixa.Text = "DAR BAIXA";
            this.btnDarBaixa.Click += new System.EventHandler(this.btnDarBaixa_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(130, 30);
            this.btnFechar.TabIndex = 101;
            this.btnFechar.Text = "FECHAR";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // gcVisitas
            // 
            this.gcVisitas.DataSource = this.BSVisitaAux;
            this.gcVisitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVisitas.MainView = this.gvVisitas;
            this.gcVisitas.Name = "gcVisitas";
            this.gcVisitas.TabIndex = 50;
            this.gcVisitas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitas});
            // 
            // BSVisitaAux
            // 
            this.BSVisitaAux.DataSource = typeof(Rennerio.Acesso.Classes.Auxiliar.VisitaAux);
            // 
            // gvVisitas
            // 
            this.gvVisitas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNomeVisitante,
            this.colRG,
            this.colBloco,
            this.colUnidadeVisitada,
            this.colPessoaVisitada,
            this.colMovito,
            this.colPlaca,
            this.colCracha,
            this.colDataHoraChegou,
            this.colDataHoraSaiu,
            this.colStatus,
            this.colLiberadoPor});
            this.gvVisitas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitas.GridControl = this.gcVisitas;
            this.gvVisitas.Name = "gvVisitas";
            this.gvVisitas.OptionsBehavior.Editable = false;
            this.gvVisitas.OptionsBehavior.ReadOnly = true;
            this.gvVisitas.OptionsView.ShowGroupPanel = false;
            this.gvVisitas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitas_RowClick);
            // 
            // colNomeVisitante
            // 
            this.colNomeVisitante.Caption = "Visitante";
            this.colNomeVisitante.FieldName = "NomeVisitante";
            this.colNomeVisitante.Name = "colNomeVisitante";
            this.colNomeVisitante.Visible = true;
            this.colNomeVisitante.VisibleIndex = 0;
            // 
            // colRG
            // 
            this.colRG.Caption = "Documento";
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 1;
            // 
            // colBloco
            // 
            this.colBloco.Caption = "Bloco";
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            this.colBloco.Visible = true;
            this.colBloco.VisibleIndex = 2;
            // 
            // colUnidadeVisitada
            // 
            this.colUnidadeVisitada.Caption = "Unidade";
            this.colUnidadeVisitada.FieldName = "UnidadeVisitada";
            this.colUnidadeVisitada.Name = "colUnidadeVisitada";
            this.colUnidadeVisitada.Visible = true;
            this.colUnidadeVisitada.VisibleIndex = 3;
            // 
            // colPessoaVisitada
            // 
            this.colPessoaVisitada.Caption = "Visitado";
            this.colPessoaVisitada.FieldName = "PessoaVisitada";
            this.colPessoaVisitada.Name = "colPessoaVisitada";
            this.colPessoaVisitada.Visible = true;
            this.colPessoaVisitada.VisibleIndex = 4;
            // 
            // colMovito
            // 
            this.colMovito.Caption = "Motivo";
            this.colMovito.FieldName = "Movito";
            this.colMovito.Name = "colMovito";
            this.colMovito.Visible = true;
            this.colMovito.VisibleIndex = 5;
            // 
            // colPlaca
            // 
            this.colPlaca.Caption = "Placa";
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 6;
            // 
            // colCracha
            // 
            this.colCracha.Caption = "Crachá";
            this.colCracha.FieldName = "Cracha";
            this.colCracha.Name = "colCracha";
            this.colCracha.Visible = true;
            this.colCracha.VisibleIndex = 7;
            // 
            // colDataHoraChegou
            // 
            this.colDataHoraChegou.Caption = "Chegou";
            this.colDataHoraChegou.DisplayFormat.FormatString = "G";
            this.colDataHoraChegou.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraChegou.FieldName = "DataHoraChegou";
            this.colDataHoraChegou.Name = "colDataHoraChegou";
            this.colDataHoraChegou.Visible = true;
            this.colDataHoraChegou.VisibleIndex = 8;
            // 
            // colDataHoraSaiu
            // 
            this.colDataHoraSaiu.Caption = "Saiu";
            this.colDataHoraSaiu.DisplayFormat.FormatString = "G";
            this.colDataHoraSaiu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraSaiu.FieldName = "DataHoraSaiu";
            this.colDataHoraSaiu.Name = "colDataHoraSaiu";
            this.colDataHoraSaiu.Visible = true;
            this.colDataHoraSaiu.VisibleIndex = 9;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 10;
            // 
            // colLiberadoPor
            // 
            this.colLiberadoPor.Caption = "Liberado por";
            this.colLiberadoPor.FieldName = "LiberadoPor";
            this.colLiberadoPor.Name = "colLiberadoPor";
            this.colLiberadoPor.Visible = true;
            this.colLiberadoPor.VisibleIndex = 11;
            // 
            // frmFichaVisita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFichaVisita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHA DE VISITAS";
            this.Load += new System.EventHandler(this.frmFichaVisita_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVisitante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitaAux)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtVisitante;
        private DevExpress.XtraEditors.LabelControl lblVisitante;
        private DevExpress.XtraEditors.TextEdit txtDocumento;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.TextEdit txtEmpresa;
        private DevExpress.XtraEditors.LabelControl lblEmpresa;
        private System.Windows.Forms.PictureBox pbFoto;
        private DevExpress.XtraEditors.LabelControl lblFoto;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnDarBaixa;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraGrid.GridControl gcVisitas;
        private System.Windows.Forms.BindingSource BSVisitaAux;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitas;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colRG;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidadeVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colPessoaVisitada;
        private DevExpress.XtraGrid.Columns.GridColumn colMovito;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colCracha;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegou;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraSaiu;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLiberadoPor;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
