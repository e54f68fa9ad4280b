namespace Rennerio.Acesso.WindowsForms.Componentes
{
    partial class SelecionaDedo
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            rbdMindinho = new System.Windows.Forms.RadioButton();
            rbdAnelar = new System.Windows.Forms.RadioButton();
            rbdMedio = new System.Windows.Forms.RadioButton();
            rbdIndicador = new System.Windows.Forms.RadioButton();
            rbdPolegar = new System.Windows.Forms.RadioButton();
            rblPolegar = new System.Windows.Forms.RadioButton();
            rblIndicador = new System.Windows.Forms.RadioButton();
            rblMedio = new System.Windows.Forms.RadioButton();
            rblMindinho = new System.Windows.Forms.RadioButton();
            rblAnelar = new System.Windows.Forms.RadioButton();
            pbxMaos = new System.Windows.Forms.PictureBox();
            lblDireita = new DevExpress.XtraEditors.LabelControl();
            lblEsquerda = new DevExpress.XtraEditors.LabelControl();
            gcSelecioneDedo = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(pbxMaos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcSelecioneDedo)).BeginInit();
            gcSelecioneDedo.SuspendLayout();
            SuspendLayout();
            // 
            // rbdMindinho
            // 
            rbdMindinho.AutoSize = true;
            rbdMindinho.BackColor = System.Drawing.SystemColors.Window;
            rbdMindinho.ForeColor = System.Drawing.SystemColors.ControlText;
            rbdMindinho.Location = new System.Drawing.Point(273, 75);
            rbdMindinho.Name = "rbdMindinho";
            rbdMindinho.Size = new System.Drawing.Size(14, 13);
            rbdMindinho.TabIndex = 21;
            rbdMindinho.TabStop = true;
            rbdMindinho.Tag = "0";
            rbdMindinho.UseVisualStyleBackColor = false;
            rbdMindinho.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbdAnelar
            // 
            rbdAnelar.AutoSize = true;
            rbdAnelar.BackColor = System.Drawing.SystemColors.Window;
            rbdAnelar.Location = new System.Drawing.Point(255, 53);
            rbdAnelar.Name = "rbdAnelar";
            rbdAnelar.Size = new System.Drawing.Size(14, 13);
            rbdAnelar.TabIndex = 20;
            rbdAnelar.TabStop = true;
            rbdAnelar.Tag = "4";
            rbdAnelar.UseVisualStyleBackColor = false;
            rbdAnelar.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbdMedio
            // 
            rbdMedio.AutoSize = true;
            rbdMedio.BackColor = System.Drawing.SystemColors.Window;
            rbdMedio.Location = new System.Drawing.Point(235, 43);
            rbdMedio.Name = "rbdMedio";
            rbdMedio.Size = new System.Drawing.Size(14, 13);
            rbdMedio.TabIndex = 19;
            rbdMedio.TabStop = true;
            rbdMedio.Tag = "2";
            rbdMedio.UseVisualStyleBackColor = false;
            rbdMedio.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbdIndicador
            // 
            rbdIndicador.AutoSize = true;
            rbdIndicador.BackColor = System.Drawing.SystemColors.Window;
            rbdIndicador.Location = new System.Drawing.Point(211, 53);
            rbdIndicador.Name = "rbdIndicador";
            rbdIndicador.Size = new System.Drawing.Size(14, 13);
            rbdIndicador.TabIndex = 18;
            rbdIndicador.TabStop = true;
            rbdIndicador.Tag = "1";
            rbdIndicador.UseVisualStyleBackColor = false;
            rbdIndicador.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rbdPolegar
            // 
            rbdPolegar.AutoSize = true;
            rbdPolegar.BackColor = System.Drawing.SystemColors.Window;
            rbdPolegar.Location = new System.Drawing.Point(166, 110);
            rbdPolegar.Name = "rbdPolegar";
            rbdPolegar.Size = new System.Drawing.Size(14, 13);
            rbdPolegar.TabIndex = 17;
            rbdPolegar.TabStop = true;
            rbdPolegar.Tag = "3";
            rbdPolegar.UseVisualStyleBackColor = false;
            rbdPolegar.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rblPolegar
            // 
            rblPolegar.AutoSize = true;
            rblPolegar.BackColor = System.Drawing.SystemColors.Window;
            rblPolegar.Location = new System.Drawing.Point(126, 110);
            rblPolegar.Name = "rblPolegar";
            rblPolegar.Size = new System.Drawing.Size(14, 13);
            rblPolegar.TabIndex = 16;
            rblPolegar.TabStop = true;
            rblPolegar.Tag = "3";
            rblPolegar.UseVisualStyleBackColor = false;
            rblPolegar.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rblIndicador
            // 
            rblIndicador.AutoSize = true;
            rblIndicador.BackColor = System.Drawing.SystemColors.Window;
            rblIndicador.Location = new System.Drawing.Point(81, 53);
            rblIndicador.Name = "rblIndicador";
            rblIndicador.Size = new System.Drawing.Size(14, 13);
            rblIndicador.TabIndex = 15;
            rblIndicador.TabStop = true;
            rblIndicador.Tag = "1";
            rblIndicador.UseVisualStyleBackColor = false;
            rblIndicador.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rblMedio
            // 
            rblMedio.AutoSize = true;
            rblMedio.BackColor = System.Drawing.SystemColors.Window;
            rblMedio.Location = new System.Drawing.Point(56, 43);
            rblMedio.Name = "rblMedio";
            rblMedio.Size = new System.Drawing.Size(14, 13);
            rblMedio.TabIndex = 14;
            rblMedio.TabStop = true;
            rblMedio.Tag = "2";
            rblMedio.UseVisualStyleBackColor = false;
            rblMedio.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rblMindinho
            // 
            rblMindinho.AutoSize = true;
            rblMindinho.BackColor = System.Drawing.SystemColors.Window;
            rblMindinho.Location = new System.Drawing.Point(16, 75);
            rblMindinho.Name = "rblMindinho";
            rblMindinho.Size = new System.Drawing.Size(14, 13);
            rblMindinho.TabIndex = 13;
            rblMindinho.TabStop = true;
            rblMindinho.Tag = "0";
            rblMindinho.UseVisualStyleBackColor = false;
            rblMindinho.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // rblAnelar
            // 
            rblAnelar.AutoSize = true;
            rblAnelar.BackColor = System.Drawing.SystemColors.Window;
            rblAnelar.Location = new System.Drawing.Point(36, 53);
            rblAnelar.Name = "rblAnelar";
            rblAnelar.Size = new System.Drawing.Size(14, 13);
            rblAnelar.TabIndex = 12;
            rblAnelar.TabStop = true;
            rblAnelar.Tag = "4";
            rblAnelar.UseVisualStyleBackColor = false;
            rblAnelar.CheckedChanged += new System.EventHandler(rb_CheckedChanged);
            // 
            // pbxMaos
            // 
            pbxMaos.Image = Properties.Resources.Coleta;
            pbxMaos.Location = new System.Drawing.Point(5, 23);
            pbxMaos.Name = "pbxMaos";
            pbxMaos.Size = new System.Drawing.Size(294, 174);
            pbxMaos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbxMaos.TabIndex = 11;
            pbxMaos.TabStop = false;
            // 
            // lblDireita
            // 
            lblDireita.Appearance.BackColor = System.Drawing.SystemColors.Window;
            lblDireita.Location = new System.Drawing.Point(222, 139);
            lblDireita.Name = "lblDireita";
            lblDireita.Size = new System.Drawing.Size(31, 13);
            lblDireita.TabIndex = 22;
            lblDireita.Text = "Direita";
            // 
            // lblEsquerda
            // 
            lblEsquerda.Appearance.BackColor = System.Drawing.SystemColors.Window;
            lblEsquerda.Location = new System.Drawing.Point(45, 139);
            lblEsquerda.Name = "lblEsquerda";
            lblEsquerda.Size = new System.Drawing.Size(45, 13);
            lblEsquerda.TabIndex = 23;
            lblEsquerda.Text = "Esquerda";
            // 
            // gcSelecioneDedo
            // 
            gcSelecioneDedo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gcSelecioneDedo.AppearanceCaption.Options.UseFont = true;
            gcSelecioneDedo.AppearanceCaption.Options.UseTextOptions = true;
            gcSelecioneDedo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gcSelecioneDedo.Controls.Add(lblEsquerda);
            gcSelecioneDedo.Controls.Add(rblAnelar);
            gcSelecioneDedo.Controls.Add(lblDireita);
            gcSelecioneDedo.Controls.Add(rblMindinho);
            gcSelecioneDedo.Controls.Add(rbdMindinho);
            gcSelecioneDedo.Controls.Add(rblMedio);
            gcSelecioneDedo.Controls.Add(rbdAnelar);
            gcSelecioneDedo.Controls.Add(rblIndicador);
            gcSelecioneDedo.Controls.Add(rbdMedio);
            gcSelecioneDedo.Controls.Add(rblPolegar);
            gcSelecioneDedo.Controls.Add(rbdIndicador);
            gcSelecioneDedo.Controls.Add(rbdPolegar);
            gcSelecioneDedo.Controls.Add(pbxMaos);
            gcSelecioneDedo.Location = new System.Drawing.Point(3, 3);
            gcSelecioneDedo.Name = "gcSelecioneDedo";
            gcSelecioneDedo.Size = new System.Drawing.Size(304, 203);
            gcSelecioneDedo.TabIndex = 24;
            gcSelecioneDedo.Text = "SELECIONE O DEDO";
            // 
            // SelecionaDedo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gcSelecioneDedo);
            DoubleBuffered = true;
            Name = "SelecionaDedo";
            Size = new System.Drawing.Size(311, 209);
            Load += new System.EventHandler(SelecionaDedo_Load);
            ((System.ComponentModel.ISupportInitialize)(pbxMaos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcSelecioneDedo)).EndInit();
            gcSelecioneDedo.ResumeLayout(false);
            gcSelecioneDedo.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbdMindinho;
        private System.Windows.Forms.RadioButton rbdAnelar;
        private System.Windows.Forms.RadioButton rbdMedio;
        private System.Windows.Forms.RadioButton rbdIndicador;
        private System.Windows.Forms.RadioButton rbdPolegar;
        private System.Windows.Forms.RadioButton rblPolegar;
        private System.Windows.Forms.RadioButton rblIndicador;
        private System.Windows.Forms.RadioButton rblMedio;
        private System.Windows.Forms.RadioButton rblMindinho;
        private System.Windows.Forms.RadioButton rblAnelar;
        private System.Windows.Forms.PictureBox pbxMaos;
        private DevExpress.XtraEditors.LabelControl lblDireita;
        private DevExpress.XtraEditors.LabelControl lblEsquerda;
        private DevExpress.XtraEditors.GroupControl gcSelecioneDedo;
    }
}
