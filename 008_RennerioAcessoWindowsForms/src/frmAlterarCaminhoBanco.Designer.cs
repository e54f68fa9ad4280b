namespace Rennerio.Acesso.WindowsForms
{
    partial class frmAlterarCaminhoBanco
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
            this.gpBancoDeDados = new DevExpress.XtraEditors.GroupControl();
            this.lblServidor = new DevExpress.XtraEditors.LabelControl();
            this.txtServidor = new DevExpress.XtraEditors.TextEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.txtBanco = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.txtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.txtSenha = new DevExpress.XtraEditors.TextEdit();
            this.btnGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gpBancoDeDados)).BeginInit();
            this.gpBancoDeDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpBancoDeDados
            // 
            this.gpBancoDeDados.Controls.Add(this.lblServidor);
            this.gpBancoDeDados.Controls.Add(this.txtServidor);
            this.gpBancoDeDados.Controls.Add(this.lblBanco);
            this.gpBancoDeDados.Controls.Add(this.txtBanco);
            this.gpBancoDeDados.Controls.Add(this.lblUsuario);
            this.gpBancoDeDados.Controls.Add(this.txtUsuario);
            this.gpBancoDeDados.Controls.Add(this.lblSenha);
            this.gpBancoDeDados.Controls.Add(this.txtSenha);
            this.gpBancoDeDados.Location = new System.Drawing.Point(12, 12);
            this.gpBancoDeDados.Name = "gpBancoDeDados";
            this.gpBancoDeDados.Size = new System.Drawing.Size(360, 150);
            this.gpBancoDeDados.TabIndex = 0;
            this.gpBancoDeDados.Text = "BANCO DE DADOS";
            // 
            // lblServidor
            // 
            this.lblServidor.Location = new System.Drawing.Point(10, 31);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Text = "Servidor (host, porta)";
            // 
            // txtServidor
            // 
            this.txtServidor.Location = new System.Drawing.Point(140, 28);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new System.Drawing.Size(205, 20);
            this.txtServidor.TabIndex = 1;
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(10, 59);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Text = "Banco de dados";
            // 
            // txtBanco
            // 
            this.txtBanco.EditValue = "RENNERIO-ACESSO";
            this.txtBanco.Location = new System.Drawing.Point(140, 56);
            this.txtBanco.Name = "txtBanco";
            this.txtBanco.Size = new System.Drawing.Size(205, 20);
            this.txtBanco.TabIndex = 2;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(10, 87);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.EditValue = "sa";
            this.txtUsuario.Location = new System.Drawing.Point(140, 84);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(205, 20);
            this.txtUsuario.TabIndex = 3;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(10, 115);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(140, 112);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Properties.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(205, 20);
            this.txtSenha.TabIndex = 4;
            // 
            // btnGravar
            // 
            this.btnGravar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnGravar.Location = new System.Drawing.Point(106, 172);
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Size = new System.Drawing.Size(130, 30);
            this.btnGravar.TabIndex = 5;
            this.btnGravar.Text = "GRAVAR";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(242, 172);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(130, 30);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmAlterarCaminhoBanco
            // 
            this.AcceptButton = this.btnGravar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 214);
            this.Controls.Add(this.gpBancoDeDados);
            this.Controls.Add(this.btnGravar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlterarCaminhoBanco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONEXÃO COM O BANCO DE DADOS";
            ((System.ComponentModel.ISupportInitialize)(this.gpBancoDeDados)).EndInit();
            this.gpBancoDeDados.ResumeLayout(false);
            this.gpBancoDeDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenha.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpBancoDeDados;
        private DevExpress.XtraEditors.LabelControl lblServidor;
        private DevExpress.XtraEditors.TextEdit txtServidor;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.TextEdit txtBanco;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit txtUsuario;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit txtSenha;
        private DevExpress.XtraEditors.SimpleButton btnGravar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
