using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmChatMenssagens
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
            components = new System.ComponentModel.Container();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            lblStatus = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lblTexto = new DevExpress.XtraEditors.LabelControl();
            lblTitulo = new DevExpress.XtraEditors.LabelControl();
            btnEnviar = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            txtMensagem = new DevExpress.XtraEditors.TextEdit();
            tableLayoutPanel1 = new TableLayoutPanel();
            gcCardView = new DevExpress.XtraGrid.GridControl();
            BSChatComentarioDTO = new BindingSource(components);
            cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            colCodigoComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colNomeUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            colLido = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMensagem.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcCardView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BSChatComentarioDTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            tableLayoutPanel1.SetColumnSpan(panelControl1, 2);
            panelControl1.Controls.Add(lblStatus);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(lblTexto);
            panelControl1.Controls.Add(lblTitulo);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(3, 3);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(794, 68);
            panelControl1.TabIndex = 3;
            // 
            // lblStatus
            // 
            lblStatus.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            lblStatus.Appearance.Options.UseFont = true;
            lblStatus.Location = new System.Drawing.Point(701, 15);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(87, 13);
            lblStatus.TabIndex = 5;
            lblStatus.Text = "labelControl4";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(650, 15);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(45, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Text = "Status:";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(18, 44);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(80, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Menssagem:";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(18, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Assunto: ";
            // 
            // lblTexto
            // 
            lblTexto.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F);
            lblTexto.Appearance.Options.UseFont = true;
            lblTexto.Location = new System.Drawing.Point(104, 44);
            lblTexto.Name = "lblTexto";
            lblTexto.Size = new System.Drawing.Size(38, 13);
            lblTexto.TabIndex = 1;
            lblTexto.Text = "lblText";
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Location = new System.Drawing.Point(84, 13);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(51, 16);
            lblTitulo.TabIndex = 0;
            lblTitulo.Text = "lblTitulo";
            // 
            // btnEnviar
            // 
            btnEnviar.Dock = DockStyle.Fill;
            btnEnviar.ImageOptions.Image = Properties.Resources.add_16x16;
            btnEnviar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnEnviar.Location = new System.Drawing.Point(763, 431);
            btnEnviar.Name = "btnEnviar";
            btnEnviar.Size = new System.Drawing.Size(34, 25);
            btnEnviar.TabIndex = 2;
            btnEnviar.Click += btnEnviar_Click;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(txtMensagem);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(3, 431);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(754, 25);
            panelControl2.TabIndex = 1;
            // 
            // txtMensagem
            // 
            txtMensagem.Dock = DockStyle.Fill;
            txtMensagem.Location = new System.Drawing.Point(2, 2);
            txtMensagem.Name = "txtMensagem";
            txtMensagem.Size = new System.Drawing.Size(750, 20);
            txtMensagem.TabIndex = 0;
            txtMensagem.KeyDown += txtMensagem_KeyDown;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 95.09677F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.903226F));
            tableLayoutPanel1.Controls.Add(panelControl2, 0, 2);
            tableLayoutPanel1.Controls.Add(btnEnviar, 1, 2);
            tableLayoutPanel1.Controls.Add(panelControl1, 0, 0);
            tableLayoutPanel1.Controls.Add(gcCardView, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 17.28972F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 82.71028F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(800, 459);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // gcCardView
            // 
            tableLayoutPanel1.SetColumnSpan(gcCardView, 2);
            gcCardView.DataSource = BSChatComentarioDTO;
            gcCardView.Dock = DockStyle.Fill;
            gcCardView.Location = new System.Drawing.Point(3, 77);
            gcCardView.MainView = cardView1;
            gcCardView.Name = "gcCardView";
            gcCardView.Size = new System.Drawing.Size(794, 348);
            gcCardView.TabIndex = 4;
            gcCardView.ViewCollection.AddRange(new BaseView[] { cardView1 });
            // 
            // BSChatComentarioDTO
            // 
            BSChatComentarioDTO.DataSource = typeof(Classes.ADM_ChatComentarioDTO);
            // 
            // cardView1
            // 
            cardView1.Appearance.SeparatorLine.BorderColor = System.Drawing.Color.Blue;
            cardView1.Appearance.SeparatorLine.Options.UseBorderColor = true;
            cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigoComentario, colCodigoReferencia, colCodigoUsuario, colNomeUsuario, colDescricao, colDataHora, colLido, colDataCadastro });
            cardView1.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            cardView1.GridControl = gcCardView;
            cardView1.MaximumCardColumns = 1;
            cardView1.MaximumCardRows = 5;
            cardView1.Name = "cardView1";
            cardView1.OptionsBehavior.AutoHorzWidth = true;
            cardView1.OptionsBehavior.Editable = false;
            cardView1.OptionsPrint.AutoHorzWidth = true;
            cardView1.OptionsView.ShowQuickCustomizeButton = false;
            cardView1.PaintStyleName = "Flat";
            cardView1.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            cardView1.CustomDrawCardField += cardView1_CustomDrawCardField;
            // 
            // colCodigoComentario
            // 
            colCodigoComentario.FieldName = "CodigoComentario";
            colCodigoComentario.Name = "colCodigoComentario";
            // 
            // colCodigoReferencia
            // 
            colCodigoReferencia.FieldName = "CodigoReferencia";
            colCodigoReferencia.Name = "colCodigoReferencia";
            // 
            // colCodigoUsuario
            // 
            colCodigoUsuario.FieldName = "CodigoUsuario";
            colCodigoUsuario.Name = "colCodigoUsuario";
            // 
            // colNomeUsuario
            // 
            colNomeUsuario.FieldName = "NomeUsuario";
            colNomeUsuario.Name = "colNomeUsuario";
            colNomeUsuario.Visible = true;
            colNomeUsuario.VisibleIndex = 2;
            // 
            // colDescricao
            // 
            colDescricao.FieldName = "Descricao";
            colDescricao.Name = "colDescricao";
            colDescricao.Visible = true;
            colDescricao.VisibleIndex = 1;
            // 
            // colDataHora
            // 
            colDataHora.FieldName = "DataHora";
            colDataHora.Name = "colDataHora";
            colDataHora.Visible = true;
            colDataHora.VisibleIndex = 0;
            // 
            // colLido
            // 
            colLido.FieldName = "Lido";
            colLido.Name = "colLido";
            // 
            // colDataCadastro
            // 
            colDataCadastro.FieldName = "DataCadastro";
            colDataCadastro.Name = "colDataCadastro";
            // 
            // frmChatMenssagens
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BackGround1920x1080;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(800, 459);
            Controls.Add(tableLayoutPanel1);
            Name = "frmChatMenssagens";
            StartPosition = FormStartPosition.CenterParent;
            Text = "CHAT INTERAÇÃO";
            Load += frmChatMenssagens_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtMensagem.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcCardView).EndInit();
            ((System.ComponentModel.ISupportInitialize)BSChatComentarioDTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)cardView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtMensagem;
        private DevExpress.XtraEditors.SimpleButton btnEnviar;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTexto;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraGrid.GridControl gcCardView;
        private BindingSource BSChatComentarioDTO;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colLido;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
    }
}
