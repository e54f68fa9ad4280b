namespace Rennerio.Acesso.WindowsForms
{
    partial class frmMaquina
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
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.txtNomeMaquina = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeMaquina = new DevExpress.XtraEditors.LabelControl();
            this.txtIPMaquina = new DevExpress.XtraEditors.TextEdit();
            this.lblIPMaquina = new DevExpress.XtraEditors.LabelControl();
            this.txtIDAnyDesk = new DevExpress.XtraEditors.TextEdit();
            this.lblIDAnyDesk = new DevExpress.XtraEditors.LabelControl();
            this.txtSenhaAnyDesk = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaAnyDesk = new DevExpress.XtraEditors.LabelControl();
            this.txtSerialHD = new DevExpress.XtraEditors.TextEdit();
            this.lblSerialHD = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeMaquina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPMaquina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDAnyDesk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAnyDesk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialHD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblNomeMaquina);
            this.gpDados.Controls.Add(this.txtNomeMaquina);
            this.gpDados.Controls.Add(this.lblIPMaquina);
            this.gpDados.Controls.Add(this.txtIPMaquina);
            this.gpDados.Controls.Add(this.lblIDAnyDesk);
            this.gpDados.Controls.Add(this.txtIDAnyDesk);
            this.gpDados.Controls.Add(this.lblSenhaAnyDesk);
            this.gpDados.Controls.Add(this.txtSenhaAnyDesk);
            this.gpDados.Controls.Add(this.lblSerialHD);
            this.gpDados.Controls.Add(this.txtSerialHD);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "DADOS";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnSalvar);
            // 
            // lblNomeMaquina
            // 
            this.lblNomeMaquina.Location = new System.Drawing.Point(10, 33);
            this.lblNomeMaquina.Name = "lblNomeMaquina";
            this.lblNomeMaquina.Text = "Nome da máquina";
            // 
            // txtNomeMaquina
            // 
            this.txtNomeMaquina.Location = new System.Drawing.Point(140, 30);
            this.txtNomeMaquina.Name = "txtNomeMaquina";
            this.txtNomeMaquina.Size = new System.Drawing.Size(320, 20);
            this.txtNomeMaquina.TabIndex = 1;
            // 
            // lblIPMaquina
            // 
            this.lblIPMaquina.Location = new System.Drawing.Point(10, 61);
            this.lblIPMaquina.Name = "lblIPMaquina";
            this.lblIPMaquina.Text = "IP da máquina";
            // 
            // txtIPMaquina
            // 
            this.txtIPMaquina.Location = new System.Drawing.Point(140, 58);
            this.txtIPMaquina.Name = "txtIPMaquina";
            this.txtIPMaquina.Size = new System.Drawing.Size(320, 20);
            this.txtIPMaquina.TabIndex = 2;
            // 
            // lblIDAnyDesk
            // 
            this.lblIDAnyDesk.Location = new System.Drawing.Point(10, 89);
            this.lblIDAnyDesk.Name = "lblIDAnyDesk";
            this.lblIDAnyDesk.Text = "ID AnyDesk";
            // 
            // txtIDAnyDesk
            // 
            this.txtIDAnyDesk.Location = new System.Drawing.Point(140, 86);
            this.txtIDAnyDesk.Name = "txtIDAnyDesk";
            this.txtIDAnyDesk.Size = new System.Drawing.Size(320, 20);
            this.txtIDAnyDesk.TabIndex = 3;
            // 
            // lblSenhaAnyDesk
            // 
            this.lblSenhaAnyDesk.Location = new System.Drawing.Point(10, 117);
            this.lblSenhaAnyDesk.Name = "lblSenhaAnyDesk";
            this.lblSenhaAnyDesk.Text = "Senha AnyDesk";
            // 
            // txtSenhaAnyDesk
            // 
            this.txtSenhaAnyDesk.Properties.PasswordChar = '*';
            this.txtSenhaAnyDesk.Location = new System.Drawing.Point(140, 114);
            this.txtSenhaAnyDesk.Name = "txtSenhaAnyDesk";
            this.txtSenhaAnyDesk.Size = new System.Drawing.Size(320, 20);
            this.txtSenhaAnyDesk.TabIndex = 4;
            // 
            // lblSerialHD
            // 
            this.lblSerialHD.Location = new System.Drawing.Point(10, 145);
            this.lblSerialHD.Name = "lblSerialHD";
            this.lblSerialHD.Text = "Serial do HD";
            // 
            // txtSerialHD
            // 
            this.txtSerialHD.Properties.ReadOnly = true;
            this.txtSerialHD.Location = new System.Drawing.Point(140, 142);
            this.txtSerialHD.Name = "txtSerialHD";
            this.txtSerialHD.Size = new System.Drawing.Size(320, 20);
            this.txtSerialHD.TabIndex = 5;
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
            // frmMaquina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 225);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMaquina";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADASTRO DA MÁQUINA";
            this.Load += new System.EventHandler(this.frmMaquina_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeMaquina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPMaquina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDAnyDesk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenhaAnyDesk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialHD.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtNomeMaquina;
        private DevExpress.XtraEditors.LabelControl lblNomeMaquina;
        private DevExpress.XtraEditors.TextEdit txtIPMaquina;
        private DevExpress.XtraEditors.LabelControl lblIPMaquina;
        private DevExpress.XtraEditors.TextEdit txtIDAnyDesk;
        private DevExpress.XtraEditors.LabelControl lblIDAnyDesk;
        private DevExpress.XtraEditors.TextEdit txtSenhaAnyDesk;
        private DevExpress.XtraEditors.LabelControl lblSenhaAnyDesk;
        private DevExpress.XtraEditors.TextEdit txtSerialHD;
        private DevExpress.XtraEditors.LabelControl lblSerialHD;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
