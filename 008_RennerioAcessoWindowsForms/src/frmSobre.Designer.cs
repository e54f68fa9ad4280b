namespace Rennerio.Acesso.WindowsForms
{
    partial class frmSobre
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
            this.txtProduto = new DevExpress.XtraEditors.TextEdit();
            this.lblProduto = new DevExpress.XtraEditors.LabelControl();
            this.txtVersao = new DevExpress.XtraEditors.TextEdit();
            this.lblVersao = new DevExpress.XtraEditors.LabelControl();
            this.txtMaquina = new DevExpress.XtraEditors.TextEdit();
            this.lblMaquina = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaquina.Properties)).BeginInit();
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
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblProduto);
            this.gpDados.Controls.Add(this.txtProduto);
            this.gpDados.Controls.Add(this.lblVersao);
            this.gpDados.Controls.Add(this.txtVersao);
            this.gpDados.Controls.Add(this.lblMaquina);
            this.gpDados.Controls.Add(this.txtMaquina);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "RENNERIO ACESSO";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnFechar);
            // 
            // lblProduto
            // 
            this.lblProduto.Location = new System.Drawing.Point(10, 33);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Text = "Produto";
            // 
            // txtProduto
            // 
            this.txtProduto.Properties.ReadOnly = true;
            this.txtProduto.Location = new System.Drawing.Point(140, 30);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Size = new System.Drawing.Size(260, 20);
            this.txtProduto.TabIndex = 1;
            // 
            // lblVersao
            // 
            this.lblVersao.Location = new System.Drawing.Point(10, 61);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Text = "Versão";
            // 
            // txtVersao
            // 
            this.txtVersao.Properties.ReadOnly = true;
            this.txtVersao.Location = new System.Drawing.Point(140, 58);
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Size = new System.Drawing.Size(260, 20);
            this.txtVersao.TabIndex = 2;
            // 
            // lblMaquina
            // 
            this.lblMaquina.Location = new System.Drawing.Point(10, 89);
            this.lblMaquina.Name = "lblMaquina";
            this.lblMaquina.Text = "Máquina";
            // 
            // txtMaquina
            // 
            this.txtMaquina.Properties.ReadOnly = true;
            this.txtMaquina.Location = new System.Drawing.Point(140, 86);
            this.txtMaquina.Name = "txtMaquina";
            this.txtMaquina.Size = new System.Drawing.Size(260, 20);
            this.txtMaquina.TabIndex = 3;
            // 
            // btnFechar
            // 
            this.btnFechar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(130, 30);
            this.btnFechar.TabIndex = 100;
            this.btnFechar.Text = "FECHAR";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmSobre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 169);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSobre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOBRE";
            this.Load += new System.EventHandler(this.frmSobre_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaquina.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtProduto;
        private DevExpress.XtraEditors.LabelControl lblProduto;
        private DevExpress.XtraEditors.TextEdit txtVersao;
        private DevExpress.XtraEditors.LabelControl lblVersao;
        private DevExpress.XtraEditors.TextEdit txtMaquina;
        private DevExpress.XtraEditors.LabelControl lblMaquina;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
