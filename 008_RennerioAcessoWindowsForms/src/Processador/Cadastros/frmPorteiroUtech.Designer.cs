namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    partial class frmPorteiroUtech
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
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 1;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnFechar);
            // 
            // btnFechar
            // 
            this.btnFechar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(130, 30);
            this.btnFechar.TabIndex = 100;
            this.btnFechar.Text = "FECHAR";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmPorteiroUtech
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPorteiroUtech";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PORTEIRO UTECH";
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
