namespace Rennerio.Acesso.WindowsForms
{
    partial class frmValidaSerial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmValidaSerial));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnValidarChave = new DevExpress.XtraEditors.SimpleButton();
            this.lblValidacao = new DevExpress.XtraEditors.LabelControl();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.txtRecebeChave = new System.Windows.Forms.TextBox();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpPrincipal.Controls.Add(this.lblInfo, 0, 0);
            this.tlpPrincipal.Controls.Add(this.btnValidarChave, 0, 3);
            this.tlpPrincipal.Controls.Add(this.lblValidacao, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblID, 0, 1);
            this.tlpPrincipal.Controls.Add(this.txtRecebeChave, 1, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPrincipal.Size = new System.Drawing.Size(829, 321);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblInfo.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblInfo, 2);
            this.lblInfo.Location = new System.Drawing.Point(199, 29);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(430, 22);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Informar codigo abaixo para obter chave de validação.";
            // 
            // btnValidarChave
            // 
            this.btnValidarChave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tlpPrincipal.SetColumnSpan(this.btnValidarChave, 2);
            this.btnValidarChave.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnValidarChave.Location = new System.Drawing.Point(328, 262);
            this.btnValidarChave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnValidarChave.Name = "btnValidarChave";
            this.btnValidarChave.Size = new System.Drawing.Size(173, 37);
            this.btnValidarChave.TabIndex = 3;
            this.btnValidarChave.Text = "VALIDAR CHAVE";
            this.btnValidarChave.Click += new System.EventHandler(this.btnValidarChave_Click);
            // 
            // lblValidacao
            // 
            this.lblValidacao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblValidacao.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblValidacao.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblValidacao.Appearance.Options.UseFont = true;
            this.lblValidacao.Appearance.Options.UseForeColor = true;
            this.lblValidacao.Location = new System.Drawing.Point(12, 189);
            this.lblValidacao.Margin = new System.Windows.Forms.Padding(12, 4, 4, 4);
            this.lblValidacao.Name = "lblValidacao";
            this.lblValidacao.Size = new System.Drawing.Size(255, 22);
            this.lblValidacao.TabIndex = 2;
            this.lblValidacao.Text = "Entre com a chave de validação:";
            // 
            // lblID
            // 
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblID.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblID.Appearance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Appearance.Options.UseForeColor = true;
            this.tlpPrincipal.SetColumnSpan(this.lblID, 2);
            this.lblID.Location = new System.Drawing.Point(414, 109);
            this.lblID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(0, 22);
            this.lblID.TabIndex = 0;
            // 
            // txtRecebeChave
            // 
            this.txtRecebeChave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRecebeChave.Location = new System.Drawing.Point(339, 164);
            this.txtRecebeChave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRecebeChave.Multiline = true;
            this.txtRecebeChave.Name = "txtRecebeChave";
            this.txtRecebeChave.Size = new System.Drawing.Size(399, 72);
            this.txtRecebeChave.TabIndex = 5;
            // 
            // frmValidaSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(829, 321);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmValidaSerial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALIDA MAQUINA";
            this.Load += new System.EventHandler(this.frmValidaSerial_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.SimpleButton btnValidarChave;
        private DevExpress.XtraEditors.LabelControl lblValidacao;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private System.Windows.Forms.TextBox txtRecebeChave;
    }
}
