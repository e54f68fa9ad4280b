namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmCameraIP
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
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.txtModelo = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.lblHost = new DevExpress.XtraEditors.LabelControl();
            this.txtPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblPorta = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.cbxDirecao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblxDirecao = new DevExpress.XtraEditors.LabelControl();
            this.luAcionador = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAcionador = new DevExpress.XtraEditors.LabelControl();
            this.txtFuncao = new DevExpress.XtraEditors.TextEdit();
            this.lblFuncao = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gcCamerasIP = new DevExpress.XtraGrid.GridControl();
            this.BSCameraIPDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvCamerasIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCamerasIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraIPDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCamerasIP)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcCamerasIP, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblDescricao);
            this.gpDados.Controls.Add(this.txtDescricao);
            this.gpDados.Controls.Add(this.lblModelo);
            this.gpDados.Controls.Add(this.txtModelo);
            this.gpDados.Controls.Add(this.lblHost);
            this.gpDados.Controls.Add(this.txtHost);
            this.gpDados.Controls.Add(this.lblPorta);
            this.gpDados.Controls.Add(this.txtPorta);
            this.gpDados.Controls.Add(this.lblUsuario);
            this.gpDados.Controls.Add(this.txtUsuario);
            this.gpDados.Controls.Add(this.lblSenha);
            this.gpDados.Controls.Add(this.txtSenha);
            this.gpDados.Controls.Add(this.lblSerial);
            this.gpDados.Controls.Add(this.txtSerial);
            this.gpDados.Controls.Add(this.lblxDirecao);
            this.gpDados.Controls.Add(this.cbxDirecao);
            this.gpDados.Controls.Add(this.lblAcionador);
            this.gpDados.Controls.Add(this.luAcionador);
            this.gpDados.Controls.Add(this.lblFuncao);
            this.gpDados.Controls.Add(this.txtFuncao);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "DADOS";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnSalvar);
            this.flpBotoes.Controls.Add(this.btnLimpar);
            this.flpBotoes.Controls.Add(this.btnExcluir);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(10, 33);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(140, 30);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(242, 20);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(392, 33);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Text = "Modelo";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(522, 30);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(242, 20);
            this.txtModelo.TabIndex = 2;
            // 
            // lblHost
            // 
            this.lblHost.Location = new System.Drawing.Point(10, 61);
            this.lblHost.Name = "lblHost";
            this.lblHost.Text = "Host";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(140, 58);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(242, 20);
            this.txtHost.TabIndex = 3;
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(392, 61);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Text = "Porta";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(522, 58);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(242, 20);
            this.txtPorta.TabIndex = 4;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(10, 89);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(140, 86);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(242, 20);
            this.txtUsuario.TabIndex = 5;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(392, 89);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Location = new System.Drawing.Point(522, 86);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(242, 20);
            this.txtSenha.TabIndex = 6;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(10, 117);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Text = "Serial";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(140, 114);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(242, 20);
            this.txtSerial.TabIndex = 7;
            // 
            // lblxDirecao
            // 
            this.lblxDirecao.Location = new System.Drawing.Point(392, 117);
            this.lblxDirecao.Name = "lblxDirecao";
            this.lblxDirecao.Text = "Direção";
            // 
            // cbxDirecao
            // 
            this.cbxDirecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDirecao.Properties.Items.AddRange(new object[] {
            "ENTRADA", "SAIDA"});
            this.cbxDirecao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxDirecao.Location = new System.Drawing.Point(522, 114);
            this.cbxDirecao.Name = "cbxDirecao";
            this.cbxDirecao.Size = new System.Drawing.Size(242, 20);
            this.cbxDirecao.TabIndex = 8;
            // 
            // lblAcionador
            // 
            this.lblAcionador.Location = new System.Drawing.Point(10, 145);
            this.lblAcionador.Name = "lblAcionador";
            this.lblAcionador.Text = "Acionador";
            // 
            // luAcionador
            // 
            this.luAcionador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAcionador.Properties.DisplayMember = "Descricao";
            this.luAcionador.Properties.ValueMember = "CodigoAcionador";
            this.luAcionador.Properties.NullText = "";
            this.luAcionador.Location = new System.Drawing.Point(140, 142);
            this.luAcionador.Name = "luAcionador";
            this.luAcionador.Size = new System.Drawing.Size(242, 20);
            this.luAcionador.TabIndex = 9;
            // 
            // lblFuncao
            // 
            this.lblFuncao.Location = new System.Drawing.Point(392, 145);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Text = "Função";
            // 
            // txtFuncao
            // 
            this.txtFuncao.Location = new System.Drawing.Point(522, 142);
            this.txtFuncao.Name = "txtFuncao";
            this.txtFuncao.Size = new System.Drawing.Size(242, 20);
            this.txtFuncao.TabIndex = 10;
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
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 102;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gcCamerasIP
            // 
            this.gcCamerasIP.DataSource = this.BSCameraIPDTO;
            this.gcCamerasIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCamerasIP.MainView = this.gvCamerasIP;
            this.gcCamerasIP.Name = "gcCamerasIP";
            this.gcCamerasIP.TabIndex = 50;
            this.gcCamerasIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCamerasIP});
            // 
            // BSCameraIPDTO
            // 
            this.BSCameraIPDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_CameraIPDTO);
            // 
            // gvCamerasIP
            // 
            this.gvCamerasIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricao,
            this.colMarca,
            this.colModelo,
            this.colHost,
            this.colPorta,
            this.colSerial,
            this.colDirecao});
            this.gvCamerasIP.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCamerasIP.GridControl = this.gcCamerasIP;
            this.gvCamerasIP.Name = "gvCamerasIP";
            this.gvCamerasIP.OptionsBehavior.Editable = false;
            this.gvCamerasIP.OptionsBehavior.ReadOnly = true;
            this.gvCamerasIP.OptionsView.ShowGroupPanel = false;
            this.gvCamerasIP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCamerasIP_RowClick);
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Modelo";
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            // 
            // colHost
            // 
            this.colHost.Caption = "Host";
            this.colHost.FieldName = "Host";
            this.colHost.Name = "colHost";
            this.colHost.Visible = true;
            this.colHost.VisibleIndex = 3;
            // 
            // colPorta
            // 
            this.colPorta.Caption = "Porta";
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            this.colPorta.Visible = true;
            this.colPorta.VisibleIndex = 4;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "Serial";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 5;
            // 
            // colDirecao
            // 
            this.colDirecao.Caption = "Direção";
            this.colDirecao.FieldName = "Direcao";
            this.colDirecao.Name = "colDirecao";
            this.colDirecao.Visible = true;
            this.colDirecao.VisibleIndex = 6;
            // 
            // frmCameraIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 545);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCameraIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DE CÂMERA IP";
            this.Load += new System.EventHandler(this.frmCameraIP_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDirecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAcionador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCamerasIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSCameraIPDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCamerasIP)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit txtModelo;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl lblHost;
        private DevExpress.XtraEditors.TextEdit txtPorta;
        private DevExpress.XtraEditors.LabelControl lblPorta;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDirecao;
        private DevExpress.XtraEditors.LabelControl lblxDirecao;
        private DevExpress.XtraEditors.LookUpEdit luAcionador;
        private DevExpress.XtraEditors.LabelControl lblAcionador;
        private DevExpress.XtraEditors.TextEdit txtFuncao;
        private DevExpress.XtraEditors.LabelControl lblFuncao;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraGrid.GridControl gcCamerasIP;
        private System.Windows.Forms.BindingSource BSCameraIPDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCamerasIP;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDirecao;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
