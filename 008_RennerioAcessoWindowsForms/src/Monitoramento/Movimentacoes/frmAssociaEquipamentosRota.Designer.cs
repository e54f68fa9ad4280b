namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    partial class frmAssociaEquipamentosRota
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
            this.components = new System.ComponentModel.Container();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.gpDados = new DevExpress.XtraEditors.GroupControl();
            this.luEquipamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.ckLeitora1 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLeitora2 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLeitora3 = new DevExpress.XtraEditors.CheckEdit();
            this.ckLeitora4 = new DevExpress.XtraEditors.CheckEdit();
            this.txtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.flpBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAssociar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.gcEquipamentosRota = new DevExpress.XtraGrid.GridControl();
            this.BSRotaEquipamentoDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvEquipamentosRota = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoEquipamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeitora4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).BeginInit();
            this.gpDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentosRota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaEquipamentoDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentosRota)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.gpDados, 0, 0);
            this.tlpPrincipal.Controls.Add(this.flpBotoes, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcEquipamentosRota, 0, 2);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.TabIndex = 0;
            // 
            // gpDados
            // 
            this.gpDados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDados.AppearanceCaption.Options.UseFont = true;
            this.gpDados.Controls.Add(this.lblEquipamento);
            this.gpDados.Controls.Add(this.luEquipamento);
            this.gpDados.Controls.Add(this.ckLeitora1);
            this.gpDados.Controls.Add(this.ckLeitora2);
            this.gpDados.Controls.Add(this.ckLeitora3);
            this.gpDados.Controls.Add(this.ckLeitora4);
            this.gpDados.Controls.Add(this.lblEndereco);
            this.gpDados.Controls.Add(this.txtEndereco);
            this.gpDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDados.Name = "gpDados";
            this.gpDados.Text = "EQUIPAMENTO";
            // 
            // flpBotoes
            // 
            this.flpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBotoes.Name = "flpBotoes";
            this.flpBotoes.Controls.Add(this.btnAssociar);
            this.flpBotoes.Controls.Add(this.btnRemover);
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Location = new System.Drawing.Point(10, 33);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Text = "Equipamento";
            // 
            // luEquipamento
            // 
            this.luEquipamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luEquipamento.Properties.DisplayMember = "Descricao";
            this.luEquipamento.Properties.ValueMember = "";
            this.luEquipamento.Properties.NullText = "";
            this.luEquipamento.Location = new System.Drawing.Point(140, 30);
            this.luEquipamento.Name = "luEquipamento";
            this.luEquipamento.Size = new System.Drawing.Size(610, 20);
            this.luEquipamento.TabIndex = 1;
            // 
            // ckLeitora1
            // 
            this.ckLeitora1.Properties.Caption = "Leitora 1";
            this.ckLeitora1.Location = new System.Drawing.Point(140, 58);
            this.ckLeitora1.Name = "ckLeitora1";
            this.ckLeitora1.Size = new System.Drawing.Size(242, 20);
            this.ckLeitora1.TabIndex = 2;
            // 
            // ckLeitora2
            // 
            this.ckLeitora2.Properties.Caption = "Leitora 2";
            this.ckLeitora2.Location = new System.Drawing.Point(522, 58);
            this.ckLeitora2.Name = "ckLeitora2";
            this.ckLeitora2.Size = new System.Drawing.Size(242, 20);
            this.ckLeitora2.TabIndex = 3;
            // 
            // ckLeitora3
            // 
            this.ckLeitora3.Properties.Caption = "Leitora 3";
            this.ckLeitora3.Location = new System.Drawing.Point(140, 86);
            this.ckLeitora3.Name = "ckLeitora3";
            this.ckLeitora3.Size = new System.Drawing.Size(242, 20);
            this.ckLeitora3.TabIndex = 4;
            // 
            // ckLeitora4
            // 
            this.ckLeitora4.Properties.Caption = "Leitora 4";
            this.ckLeitora4.Location = new System.Drawing.Point(522, 86);
            this.ckLeitora4.Name = "ckLeitora4";
            this.ckLeitora4.Size = new System.Drawing.Size(242, 20);
            this.ckLeitora4.TabIndex = 5;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(10, 117);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Text = "Endereço";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Location = new System.Drawing.Point(140, 114);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(242, 20);
            this.txtEndereco.TabIndex = 6;
            // 
            // btnAssociar
            // 
            this.btnAssociar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.btnAssociar.Name = "btnAssociar";
            this.btnAssociar.Size = new System.Drawing.Size(130, 30);
            this.btnAssociar.TabIndex = 100;
            this.btnAssociar.Text = "ASSOCIAR";
            this.btnAssociar.Click += new System.EventHandler(this.btnAssociar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(130, 30);
            this.btnRemover.TabIndex = 101;
            this.btnRemover.Text = "REMOVER";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // gcEquipamentosRota
            // 
            this.gcEquipamentosRota.DataSource = this.BSRotaEquipamentoDTO;
            this.gcEquipamentosRota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEquipamentosRota.MainView = this.gvEquipamentosRota;
            this.gcEquipamentosRota.Name = "gcEquipamentosRota";
            this.gcEquipamentosRota.TabIndex = 50;
            this.gcEquipamentosRota.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEquipamentosRota});
            // 
            // BSRotaEquipamentoDTO
            // 
            this.BSRotaEquipamentoDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_RotaEquipamentoDTO);
            // 
            // gvEquipamentosRota
            // 
            this.gvEquipamentosRota.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoEquipamento,
            this.colDescricao,
            this.colEndereco,
            this.colLeitora1,
            this.colLeitora2,
            this.colLeitora3,
            this.colLeitora4});
            this.gvEquipamentosRota.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEquipamentosRota.GridControl = this.gcEquipamentosRota;
            this.gvEquipamentosRota.Name = "gvEquipamentosRota";
            this.gvEquipamentosRota.OptionsBehavior.Editable = false;
            this.gvEquipamentosRota.OptionsBehavior.ReadOnly = true;
            this.gvEquipamentosRota.OptionsView.ShowGroupPanel = false;
            // 
            // colTipoEquipamento
            // 
            this.colTipoEquipamento.Caption = "Tipo";
            this.colTipoEquipamento.FieldName = "TipoEquipamento";
            this.colTipoEquipamento.Name = "colTipoEquipamento";
            this.colTipoEquipamento.Visible = true;
            this.colTipoEquipamento.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Equipamento";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colEndereco
            // 
            this.colEndereco.Caption = "Endereço";
            this.colEndereco.FieldName = "Endereco";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.Visible = true;
            this.colEndereco.VisibleIndex = 2;
            // 
            // colLeitora1
            // 
            this.colLeitora1.Caption = "Leitora 1";
            this.colLeitora1.FieldName = "Leitora1";
            this.colLeitora1.Name = "colLeitora1";
            this.colLeitora1.Visible = true;
            this.colLeitora1.VisibleIndex = 3;
            // 
            // colLeitora2
            // 
            this.colLeitora2.Caption = "Leitora 2";
            this.colLeitora2.FieldName = "Leitora2";
            this.colLeitora2.Name = "colLeitora2";
            this.colLeitora2.Visible = true;
            this.colLeitora2.VisibleIndex = 4;
            // 
            // colLeitora3
            // 
            this.colLeitora3.Caption = "Leitora 3";
            this.colLeitora3.FieldName = "Leitora3";
            this.colLeitora3.Name = "colLeitora3";
            this.colLeitora3.Visible = true;
            this.colLeitora3.VisibleIndex = 5;
            // 
            // colLeitora4
            // 
            this.colLeitora4.Caption = "Leitora 4";
            this.colLeitora4.FieldName = "Leitora4";
            this.colLeitora4.Name = "colLeitora4";
            this.colLeitora4.Visible = true;
            this.colLeitora4.VisibleIndex = 6;
            // 
            // frmAssociaEquipamentosRota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 517);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAssociaEquipamentosRota";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EQUIPAMENTOS DA ROTA";
            this.Load += new System.EventHandler(this.frmAssociaEquipamentosRota_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDados)).EndInit();
            this.gpDados.ResumeLayout(false);
            this.gpDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luEquipamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLeitora4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEquipamentosRota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRotaEquipamentoDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEquipamentosRota)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit luEquipamento;
        private DevExpress.XtraEditors.LabelControl lblEquipamento;
        private DevExpress.XtraEditors.CheckEdit ckLeitora1;
        private DevExpress.XtraEditors.CheckEdit ckLeitora2;
        private DevExpress.XtraEditors.CheckEdit ckLeitora3;
        private DevExpress.XtraEditors.CheckEdit ckLeitora4;
        private DevExpress.XtraEditors.TextEdit txtEndereco;
        private DevExpress.XtraEditors.LabelControl lblEndereco;
        private DevExpress.XtraEditors.GroupControl gpDados;
        private System.Windows.Forms.FlowLayoutPanel flpBotoes;
        private DevExpress.XtraEditors.SimpleButton btnAssociar;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private DevExpress.XtraGrid.GridControl gcEquipamentosRota;
        private System.Windows.Forms.BindingSource BSRotaEquipamentoDTO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEquipamentosRota;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeitora4;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
    }
}
