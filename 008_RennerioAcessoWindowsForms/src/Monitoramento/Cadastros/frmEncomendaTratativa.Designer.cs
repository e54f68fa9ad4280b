namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmEncomendaTratativa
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
            this.txtEncomenda = new DevExpress.XtraEditors.TextEdit();
            this.lblEncomenda = new DevExpress.XtraEditors.LabelControl();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.txtResponsavel = new DevExpress.XtraEditors.TextEdit();
            this.lblResponsavel = new DevExpress.XtraEditors.LabelControl();
            this.txtTexto = new DevExpress.XtraEditors.TextEdit();
            this.lblTexto = new DevExpress.XtraEditors.LabelControl();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.lblFoto = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.gcTratativas = new DevExpress.XtraGrid.GridControl();
            this.BSEncomendaTratativaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvTratativas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTexto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncomenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTratativas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEncomendaTratativaDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTratativas)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcTratativas, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 287F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblEncomenda);
            this.gpDados.Controls.Add(this.txtEncomenda);
            this.gpDados.Controls.Add(this.lblUnidade);
            this.gpDados.Controls.Add(this.txtUnidade);
            this.gpDados.Controls.Add(this.lblTitulo);
            this.gpDados.Controls.Add(this.txtTitulo);
            this.gpDados.Controls.Add(this.lblResponsavel);
            this.gpDados.Controls.Add(this.txtResponsavel);
            this.gpDados.Controls.Add(this.lblTexto);
            this.gpDados.Controls.Add(this.txtTexto);
            this.gpDados.Controls.Add(this.lblFoto);
            this.gpDados.Controls.Add(this.pbFoto);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "TRATATIVA";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnSalvar);
            this.flpBotoes.Controls.Add(this.btnLimpar);
            // 
            // lblEncomenda
            // 
            this.lblEncomenda.Location = new System.Drawing.Point(10, 33);
            this.lblEncomenda.Name = "lblEncomenda";
            this.lblEncomenda.Text = "Encomenda";
            // 
            // txtEncomenda
            // 
            this.txtEncomenda.Properties.ReadOnly = true;
            this.txtEncomenda.Location = new System.Drawing.Point(140, 30);
            this.txtEncomenda.Name = "txtEncomenda";
            this.txtEncomenda.Size = new System.Drawing.Size(242, 20);
            this.txtEncomenda.TabIndex = 1;
            // 
            // lblUnidade
            // 
            this.lblUnidade.Location = new System.Drawing.Point(392, 33);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Text = "Bloco / Unidade";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Properties.ReadOnly = true;
            this.txtUnidade.Location = new System.Drawing.Point(522, 30);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(242, 20);
            this.txtUnidade.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(10, 61);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(140, 58);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(242, 20);
            this.txtTitulo.TabIndex = 3;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.Location = new System.Drawing.Point(392, 61);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Text = "Responsável";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new System.Drawing.Point(522, 58);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Size = new System.Drawing.Size(242, 20);
            this.txtResponsavel.TabIndex = 4;
            // 
            // lblTexto
            // 
            this.lblTexto.Location = new System.Drawing.Point(10, 89);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Text = "Texto";
            // 
            // txtTexto
            // 
            this.txtTexto.Multiline = true;
            this.txtTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTexto.Location = new System.Drawing.Point(140, 86);
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(610, 60);
            this.txtTexto.TabIndex = 5;
            // 
            // lblFoto
            // 
            this.lblFoto.Location = new System.Drawing.Point(10, 173);
            this.lblFoto.Name = "lblFoto";
            this.lblFoto.Text = "Foto";
            // 
            // pbFoto
            // 
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.Location = new System.Drawing.Point(140, 170);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(120, 90);
            this.pbFoto.TabIndex = 6;
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 100;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 101;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gcTratativas
            // 
            this.gcTratativas.DataSource = this.BSEncomendaTratativaDTO;
            this.gcTratativas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTratativas.MainView = this.gvTratativas;
            this.gcTratativas.Name = "gcTratativas";
            this.gcTratativas.TabIndex = 50;
            this.gcTratativas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTratativas});
            // 
            // BSEncomendaTratativaDTO
            // 
            this.BSEncomendaTratativaDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_EncomendaTratativaDTO);
            // 
            // gvTratativas
            // 
            this.gvTratativas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataHora,
            this.colTitulo,
            this.colTexto,
            this.colResponsavel,
            this.colUsuario,
            this.colMaquina});
            this.gvTratativas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvTratativas.GridControl = this.gcTratativas;
            this.gvTratativas.Name = "gvTratativas";
            this.gvTratativas.OptionsBehavior.Editable = false;
            this.gvTratativas.OptionsBehavior.ReadOnly = true;
            this.gvTratativas.OptionsView.ShowGroupPanel = false;
            this.gvTratativas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvTratativas_RowClick);
            // 
            // colDataHora
            // 
            this.colDataHora.Caption = "Data/Hora";
            this.colDataHora.DisplayFormat.FormatString = "G";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 0;
            // 
            // colTitulo
            // 
            this.colTitulo.Caption = "Título";
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 1;
            // 
            // colTexto
            // 
            this.colTexto.Caption = "Texto";
            this.colTexto.FieldName = "Texto";
            this.colTexto.Name = "colTexto";
            this.colTexto.Visible = true;
            this.colTexto.VisibleIndex = 2;
            // 
            // colResponsavel
            // 
            this.colResponsavel.Caption = "Responsável";
            this.colResponsavel.FieldName = "Responsavel";
            this.colResponsavel.Name = "colResponsavel";
            this.colResponsavel.Visible = true;
            this.colResponsavel.VisibleIndex = 3;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuário";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 4;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 5;
            // 
            // frmEncomendaTratativa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 620);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmEncomendaTratativa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TRATATIVAS DA ENCOMENDA";
            this.Load += new System.EventHandler(this.frmEncomendaTratativa_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncomenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTratativas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSEncomendaTratativaDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTratativas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtEncomenda;
        private DevExpress.XtraEditors.LabelControl lblEncomenda;
        private DevExpress.XtraEditors.TextEdit txtUnidade;
        private DevExpress.XtraEditors.LabelControl lblUnidade;
        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.TextEdit txtResponsavel;
        private DevExpress.XtraEditors.LabelControl lblResponsavel;
        private DevExpress.XtraEditors.TextEdit txtTexto;
        private DevExpress.XtraEditors.LabelControl lblTexto;
        private System.Windows.Forms.PictureBox pbFoto;
        private DevExpress.XtraEditors.LabelControl lblFoto;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraGrid.GridControl gcTratativas;
        private System.Windows.Forms.BindingSource BSEncomendaTratativaDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTratativas;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colTexto;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
