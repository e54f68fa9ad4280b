namespace Rennerio.Acesso.WindowsForms.Componentes
{
    partial class frmTirarFotoDVR
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pbxImagem;
        private DevExpress.XtraEditors.SimpleButton btnCapturar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTirarFotoDVR));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            pbxImagem = new System.Windows.Forms.PictureBox();
            btnCapturar = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxImagem)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(pbxImagem, 0, 0);
            tableLayoutPanel1.Controls.Add(btnCapturar, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.Size = new System.Drawing.Size(537, 473);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // pbxImagem
            // 
            pbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            pbxImagem.Location = new System.Drawing.Point(3, 3);
            pbxImagem.Name = "pbxImagem";
            pbxImagem.Size = new System.Drawing.Size(531, 427);
            pbxImagem.TabIndex = 0;
            pbxImagem.TabStop = false;
            // 
            // btnCapturar
            // 
            btnCapturar.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCapturar.Location = new System.Drawing.Point(3, 436);
            btnCapturar.Name = "btnCapturar";
            btnCapturar.Size = new System.Drawing.Size(531, 34);
            btnCapturar.TabIndex = 1;
            btnCapturar.Text = "CAPTURAR IMAGEM";
            btnCapturar.Click += new System.EventHandler(this.btnCapturar_Click);
            // 
            // frmTirarFotoDVR
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(537, 473);
            Controls.Add(tableLayoutPanel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTirarFotoDVR";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "TIRAR FOTO DVR";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTirarFotoDVR_FormClosing);
            Load += new System.EventHandler(this.frmTirarFotoDVR_Load);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxImagem)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
