namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmVisitanteSplash
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitanteSplash));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnTomadaProvidencia = new DevExpress.XtraEditors.SimpleButton();
            this.lblOutrosDados = new DevExpress.XtraEditors.LabelControl();
            this.pckFoto = new System.Windows.Forms.PictureBox();
            this.lblDadosVisitante = new DevExpress.XtraEditors.LabelControl();
            this.btnFecharTela = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pckFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnTomadaProvidencia, 0, 3);
            this.tlpPrincipal.Controls.Add(this.lblOutrosDados, 0, 2);
            this.tlpPrincipal.Controls.Add(this.pckFoto, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblDadosVisitante, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnFecharTela, 0, 4);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 5;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.40816F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.40816F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.163265F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.163265F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(380, 445);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnTomadaProvidencia
            // 
            this.btnTomadaProvidencia.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTomadaProvidencia.Location = new System.Drawing.Point(65, 373);
            this.btnTomadaProvidencia.Name = "btnTomadaProvidencia";
            this.btnTomadaProvidencia.Size = new System.Drawing.Size(250, 30);
            this.btnTomadaProvidencia.TabIndex = 4;
            this.btnTomadaProvidencia.Click += new System.EventHandler(this.btnTomadaProvidencia_Click);
            // 
            // lblOutrosDados
            // 
            this.lblOutrosDados.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblOutrosDados.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOutrosDados.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblOutrosDados.Location = new System.Drawing.Point(190, 315);
            this.lblOutrosDados.Name = "lblOutrosDados";
            this.lblOutrosDados.Size = new System.Drawing.Size(0, 19);
            this.lblOutrosDados.TabIndex = 2;
            // 
            // pckFoto
            // 
            this.pckFoto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pckFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pckFoto.ErrorImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.Person;
            this.pckFoto.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.Person;
            this.pckFoto.InitialImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.Person;
            this.pckFoto.Location = new System.Drawing.Point(115, 3);
            this.pckFoto.Name = "pckFoto";
            this.pckFoto.Size = new System.Drawing.Size(150, 184);
            this.pckFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pckFoto.TabIndex = 0;
            this.pckFoto.TabStop = false;
            // 
            // lblDadosVisitante
            // 
            this.lblDadosVisitante.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDadosVisitante.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblDadosVisitante.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblDadosVisitante.Location = new System.Drawing.Point(190, 225);
            this.lblDadosVisitante.Name = "lblDadosVisitante";
            this.lblDadosVisitante.Size = new System.Drawing.Size(0, 19);
            this.lblDadosVisitante.TabIndex = 1;
            // 
            // btnFecharTela
            // 
            this.btnFecharTela.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFecharTela.Location = new System.Drawing.Point(65, 409);
            this.btnFecharTela.Name = "btnFecharTela";
            this.btnFecharTela.Size = new System.Drawing.Size(250, 33);
            this.btnFecharTela.TabIndex = 3;
            this.btnFecharTela.Text = "FECHAR TELA";
            this.btnFecharTela.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmVisitanteSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(380, 445);
            this.ControlBox = false;
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVisitanteSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONVITE VISITANTE";
            this.Load += new System.EventHandler(this.frmVisitanteSplash_Load);
            this.Shown += new System.EventHandler(this.frmVisitanteSplash_Shown);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pckFoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.PictureBox pckFoto;
        private DevExpress.XtraEditors.LabelControl lblOutrosDados;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitante;
        private DevExpress.XtraEditors.SimpleButton btnFecharTela;
        private DevExpress.XtraEditors.SimpleButton btnTomadaProvidencia;
    }
}
