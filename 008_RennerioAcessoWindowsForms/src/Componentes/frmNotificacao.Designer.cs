namespace Rennerio.Acesso.WindowsForms.Componentes
{
    partial class frmNotificacao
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotificacao));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.pbxImagem = new System.Windows.Forms.PictureBox();
            this.btnTratativa = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tlpInformacoes = new System.Windows.Forms.TableLayoutPanel();
            this.lblLinha3 = new DevExpress.XtraEditors.LabelControl();
            this.lblLinha2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLinha1 = new DevExpress.XtraEditors.LabelControl();
            this.gpResumo = new DevExpress.XtraEditors.GroupControl();
            this.txtResumo = new System.Windows.Forms.TextBox();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.tlpInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpResumo)).BeginInit();
            this.gpResumo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.99999F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Controls.Add(this.pbxImagem, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnTratativa, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnFechar, 1, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.Size = new System.Drawing.Size(398, 398);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // pbxImagem
            // 
            this.pbxImagem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxImagem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tlpPrincipal.SetColumnSpan(this.pbxImagem, 2);
            this.pbxImagem.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.Person;
            this.pbxImagem.Location = new System.Drawing.Point(124, 5);
            this.pbxImagem.Name = "pbxImagem";
            this.pbxImagem.Padding = new System.Windows.Forms.Padding(3);
            this.pbxImagem.Size = new System.Drawing.Size(150, 170);
            this.pbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxImagem.TabIndex = 1;
            this.pbxImagem.TabStop = false;
            // 
            // btnTratativa
            // 
            this.btnTratativa.AllowFocus = false;
            this.btnTratativa.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTratativa.Location = new System.Drawing.Point(24, 363);
            this.btnTratativa.Name = "btnTratativa";
            this.btnTratativa.Size = new System.Drawing.Size(150, 30);
            this.btnTratativa.TabIndex = 1;
            this.btnTratativa.Text = "FINALIZAR NOTIFICAÇÃO";
            this.btnTratativa.Click += new System.EventHandler(this.btnTratativa_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 2);
            this.pnlPrincipal.Controls.Add(this.tlpInformacoes);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 183);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.tlpPrincipal.SetRowSpan(this.pnlPrincipal, 2);
            this.pnlPrincipal.Size = new System.Drawing.Size(392, 172);
            this.pnlPrincipal.TabIndex = 2;
            // 
            // tlpInformacoes
            // 
            this.tlpInformacoes.ColumnCount = 2;
            this.tlpInformacoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInformacoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInformacoes.Controls.Add(this.lblLinha3, 0, 2);
            this.tlpInformacoes.Controls.Add(this.lblLinha2, 0, 1);
            this.tlpInformacoes.Controls.Add(this.lblLinha1, 0, 0);
            this.tlpInformacoes.Controls.Add(this.gpResumo, 0, 3);
            this.tlpInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpInformacoes.Location = new System.Drawing.Point(2, 2);
            this.tlpInformacoes.Name = "tlpInformacoes";
            this.tlpInformacoes.RowCount = 5;
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpInformacoes.Size = new System.Drawing.Size(388, 168);
            this.tlpInformacoes.TabIndex = 1;
            // 
            // lblLinha3
            // 
            this.lblLinha3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpInformacoes.SetColumnSpan(this.lblLinha3, 2);
            this.lblLinha3.Location = new System.Drawing.Point(194, 76);
            this.lblLinha3.Name = "lblLinha3";
            this.lblLinha3.Size = new System.Drawing.Size(0, 13);
            this.lblLinha3.TabIndex = 2;
            // 
            // lblLinha2
            // 
            this.lblLinha2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpInformacoes.SetColumnSpan(this.lblLinha2, 2);
            this.lblLinha2.Location = new System.Drawing.Point(194, 43);
            this.lblLinha2.Name = "lblLinha2";
            this.lblLinha2.Size = new System.Drawing.Size(0, 13);
            this.lblLinha2.TabIndex = 1;
            // 
            // lblLinha1
            // 
            this.lblLinha1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpInformacoes.SetColumnSpan(this.lblLinha1, 2);
            this.lblLinha1.Location = new System.Drawing.Point(194, 10);
            this.lblLinha1.Name = "lblLinha1";
            this.lblLinha1.Size = new System.Drawing.Size(0, 13);
            this.lblLinha1.TabIndex = 0;
            // 
            // gpResumo
            // 
            this.tlpInformacoes.SetColumnSpan(this.gpResumo, 2);
            this.gpResumo.Controls.Add(this.txtResumo);
            this.gpResumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpResumo.Location = new System.Drawing.Point(3, 102);
            this.gpResumo.Name = "gpResumo";
            this.tlpInformacoes.SetRowSpan(this.gpResumo, 2);
            this.gpResumo.Size = new System.Drawing.Size(382, 63);
            this.gpResumo.TabIndex = 4;
            this.gpResumo.Text = "Resumo";
            // 
            // txtResumo
            // 
            this.txtResumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResumo.Enabled = false;
            this.txtResumo.Location = new System.Drawing.Point(2, 23);
            this.txtResumo.Multiline = true;
            this.txtResumo.Name = "txtResumo";
            this.txtResumo.Size = new System.Drawing.Size(378, 38);
            this.txtResumo.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.AllowFocus = false;
            this.btnFechar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFechar.Location = new System.Drawing.Point(223, 363);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(150, 30);
            this.btnFechar.TabIndex = 0;
            this.btnFechar.Text = "FECHAR TELA";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmNotificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 398);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotificacao";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.tlpInformacoes.ResumeLayout(false);
            this.tlpInformacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpResumo)).EndInit();
            this.gpResumo.ResumeLayout(false);
            this.gpResumo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblLinha1;
        private DevExpress.XtraEditors.SimpleButton btnTratativa;
        private System.Windows.Forms.TableLayoutPanel tlpInformacoes;
        private DevExpress.XtraEditors.LabelControl lblLinha3;
        private DevExpress.XtraEditors.LabelControl lblLinha2;
        private DevExpress.XtraEditors.GroupControl gpResumo;
        private System.Windows.Forms.TextBox txtResumo;
    }
}
