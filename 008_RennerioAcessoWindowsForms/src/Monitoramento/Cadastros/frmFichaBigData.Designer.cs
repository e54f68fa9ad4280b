namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmFichaBigData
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
            this.txtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.txtCPF = new DevExpress.XtraEditors.TextEdit();
            this.lblCPF = new DevExpress.XtraEditors.LabelControl();
            this.txtNomePai = new DevExpress.XtraEditors.TextEdit();
            this.lblNomePai = new DevExpress.XtraEditors.LabelControl();
            this.txtNomeMae = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeMae = new DevExpress.XtraEditors.LabelControl();
            this.txtDataNascimento = new DevExpress.XtraEditors.TextEdit();
            this.lblDataNascimento = new DevExpress.XtraEditors.LabelControl();
            this.pbImagemDocumento = new System.Windows.Forms.PictureBox();
            this.lblImagemDocumento = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeMae.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataNascimento.Properties)).BeginInit();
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
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 427F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblNome);
            this.gpDados.Controls.Add(this.txtNome);
            this.gpDados.Controls.Add(this.lblDocumento);
            this.gpDados.Controls.Add(this.txtDocumento);
            this.gpDados.Controls.Add(this.lblCPF);
            this.gpDados.Controls.Add(this.txtCPF);
            this.gpDados.Controls.Add(this.lblNomePai);
            this.gpDados.Controls.Add(this.txtNomePai);
            this.gpDados.Controls.Add(this.lblNomeMae);
            this.gpDados.Controls.Add(this.txtNomeMae);
            this.gpDados.Controls.Add(this.lblDataNascimento);
            this.gpDados.Controls.Add(this.txtDataNascimento);
            this.gpDados.Controls.Add(this.lblImagemDocumento);
            this.gpDados.Controls.Add(this.pbImagemDocumento);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "DADOS DO DOCUMENTO";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnConfirmar);
            this.flpBotoes.Controls.Add(this.btnCancelar);
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(10, 33);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Properties.ReadOnly = true;
            this.txtNome.Location = new System.Drawing.Point(140, 30);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(400, 20);
            this.txtNome.TabIndex = 1;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(10, 61);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Text = "Documento";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Properties.ReadOnly = true;
            this.txtDocumento.Location = new System.Drawing.Point(140, 58);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(400, 20);
            this.txtDocumento.TabIndex = 2;
            // 
            // lblCPF
            // 
            this.lblCPF.Location = new System.Drawing.Point(10, 89);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Text = "CPF";
            // 
            // txtCPF
            // 
            this.txtCPF.Properties.ReadOnly = true;
            this.txtCPF.Location = new System.Drawing.Point(140, 86);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(400, 20);
            this.txtCPF.TabIndex = 3;
            // 
            // lblNomePai
            // 
            this.lblNomePai.Location = new System.Drawing.Point(10, 117);
            this.lblNomePai.Name = "lblNomePai";
            this.lblNomePai.Text = "Nome do pai";
            // 
            // txtNomePai
            // 
            this.txtNomePai.Properties.ReadOnly = true;
            this.txtNomePai.Location = new System.Drawing.Point(140, 114);
            this.txtNomePai.Name = "txtNomePai";
            this.txtNomePai.Size = new System.Drawing.Size(400, 20);
            this.txtNomePai.TabIndex = 4;
            // 
            // lblNomeMae
            // 
            this.lblNomeMae.Location = new System.Drawing.Point(10, 145);
            this.lblNomeMae.Name = "lblNomeMae";
            this.lblNomeMae.Text = "Nome da mãe";
            // 
            // txtNomeMae
            // 
            this.txtNomeMae.Properties.ReadOnly = true;
            this.txtNomeMae.Location = new System.Drawing.Point(140, 142);
            this.txtNomeMae.Name = "txtNomeMae";
            this.txtNomeMae.Size = new System.Drawing.Size(400, 20);
            this.txtNomeMae.TabIndex = 5;
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.Location = new System.Drawing.Point(10, 173);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Text = "Data de nascimento";
            // 
            // txtDataNascimento
            // 
            this.txtDataNascimento.Properties.ReadOnly = true;
            this.txtDataNascimento.Location = new System.Drawing.Point(140, 170);
            this.txtDataNascimento.Name = "txtDataNascimento";
            this.txtDataNascimento.Size = new System.Drawing.Size(400, 20);
            this.txtDataNascimento.TabIndex = 6;
            // 
            // lblImagemDocumento
            // 
            this.lblImagemDocumento.Location = new System.Drawing.Point(10, 201);
            this.lblImagemDocumento.Name = "lblImagemDocumento";
            this.lblImagemDocumento.Text = "Imagem";
            // 
            // pbImagemDocumento
            // 
            this.pbImagemDocumento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImagemDocumento.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImagemDocumento.Location = new System.Drawing.Point(140, 198);
            this.pbImagemDocumento.Name = "pbImagemDocumento";
            this.pbImagemDocumento.Size = new System.Drawing.Size(380, 200);
            this.pbImagemDocumento.TabIndex = 7;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(130, 30);
            this.btnConfirmar.TabIndex = 100;
            this.btnConfirmar.Text = "CONFIRMAR";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(130, 30);
            this.btnCancelar.TabIndex = 101;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmFichaBigData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 477);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFichaBigData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHA BIG DATA";
            this.Load += new System.EventHandler(this.frmFichaBigData_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeMae.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataNascimento.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit txtDocumento;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.TextEdit txtCPF;
        private DevExpress.XtraEditors.LabelControl lblCPF;
        private DevExpress.XtraEditors.TextEdit txtNomePai;
        private DevExpress.XtraEditors.LabelControl lblNomePai;
        private DevExpress.XtraEditors.TextEdit txtNomeMae;
        private DevExpress.XtraEditors.LabelControl lblNomeMae;
        private DevExpress.XtraEditors.TextEdit txtDataNascimento;
        private DevExpress.XtraEditors.LabelControl lblDataNascimento;
        private System.Windows.Forms.PictureBox pbImagemDocumento;
        private DevExpress.XtraEditors.LabelControl lblImagemDocumento;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
