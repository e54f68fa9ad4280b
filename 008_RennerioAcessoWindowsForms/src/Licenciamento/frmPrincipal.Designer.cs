namespace Rennerio.Acesso.WindowsForms.Licenciamento
{
    partial class frmPrincipal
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
            this.components = new System.ComponentModel.Container();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tlpCliente = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.elblDesc = new DevExpress.XtraEditors.LabelControl();
            this.etxtSerialProces = new DevExpress.XtraEditors.TextEdit();
            this.etxtPlacaM = new DevExpress.XtraEditors.TextEdit();
            this.elblSerialProc = new DevExpress.XtraEditors.LabelControl();
            this.elblSerialPm = new DevExpress.XtraEditors.LabelControl();
            this.etxtIPEnd = new DevExpress.XtraEditors.TextEdit();
            this.elblIPEnd = new DevExpress.XtraEditors.LabelControl();
            this.etxtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.elblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ebtnNovo = new DevExpress.XtraEditors.SimpleButton();
            this.ebtnConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.gpDadosCliente = new DevExpress.XtraEditors.GroupControl();
            this.ctxtRazaoIntegrador = new DevExpress.XtraEditors.TextEdit();
            this.ctxtCodIntegrador = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctxtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctxtRazao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gpCliente = new DevExpress.XtraEditors.GroupControl();
            this.cbtnNovo = new DevExpress.XtraEditors.SimpleButton();
            this.cbtnConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.ctxtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodCliente = new DevExpress.XtraEditors.LabelControl();
            this.tlpIntegrador = new System.Windows.Forms.TableLayoutPanel();
            this.ibtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.ibtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.gpDadosIntegrador = new DevExpress.XtraEditors.GroupControl();
            this.itxtTel2 = new DevExpress.XtraEditors.TextEdit();
            this.ilxlTelefone2 = new DevExpress.XtraEditors.LabelControl();
            this.itxtTel1 = new DevExpress.XtraEditors.TextEdit();
            this.ilblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.itxtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.vlblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.itxtRazao = new DevExpress.XtraEditors.TextEdit();
            this.vlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gpIntegrador = new DevExpress.XtraEditors.GroupControl();
            this.itxtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.ibtnNovo = new DevExpress.XtraEditors.SimpleButton();
            this.ibtnConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BSIntegrador = new System.Windows.Forms.BindingSource(this.components);
            this.tlpGerenciador = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tlpPrincipal.SuspendLayout();
            this.tlpCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtSerialProces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtPlacaM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtIPEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosCliente)).BeginInit();
            this.gpDadosCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtRazaoIntegrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtCodIntegrador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtRazao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpCliente)).BeginInit();
            this.gpCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtCodigo.Properties)).BeginInit();
            this.tlpIntegrador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosIntegrador)).BeginInit();
            this.gpDadosIntegrador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itxtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itxtTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itxtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itxtRazao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpIntegrador)).BeginInit();
            this.gpIntegrador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSIntegrador)).BeginInit();
            this.tlpGerenciador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPrincipal.Controls.Add(this.tlpCliente, 1, 0);
            this.tlpPrincipal.Controls.Add(this.tlpIntegrador, 0, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(2, 89);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 1;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(827, 470);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // tlpCliente
            // 
            this.tlpCliente.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpCliente.ColumnCount = 1;
            this.tlpCliente.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCliente.Controls.Add(this.groupControl2, 0, 3);
            this.tlpCliente.Controls.Add(this.groupControl1, 0, 2);
            this.tlpCliente.Controls.Add(this.gpDadosCliente, 0, 1);
            this.tlpCliente.Controls.Add(this.gpCliente, 0, 0);
            this.tlpCliente.Location = new System.Drawing.Point(416, 3);
            this.tlpCliente.Name = "tlpCliente";
            this.tlpCliente.RowCount = 4;
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.63715F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.25486F));
            this.tlpCliente.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpCliente.Size = new System.Drawing.Size(405, 463);
            this.tlpCliente.TabIndex = 3;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.textEdit1);
            this.groupControl2.Controls.Add(this.elblDesc);
            this.groupControl2.Controls.Add(this.etxtSerialProces);
            this.groupControl2.Controls.Add(this.etxtPlacaM);
            this.groupControl2.Controls.Add(this.elblSerialProc);
            this.groupControl2.Controls.Add(this.elblSerialPm);
            this.groupControl2.Controls.Add(this.etxtIPEnd);
            this.groupControl2.Controls.Add(this.elblIPEnd);
            this.groupControl2.Controls.Add(this.etxtCodigo);
            this.groupControl2.Controls.Add(this.elblCodigo);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 303);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(399, 157);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "DADOS EQUIPAMENTO";
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(46, 127);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(305, 20);
            this.textEdit1.TabIndex = 9;
            // 
            // elblDesc
            // 
            this.elblDesc.Enabled = false;
            this.elblDesc.Location = new System.Drawing.Point(46, 114);
            this.elblDesc.Name = "elblDesc";
            this.elblDesc.Size = new System.Drawing.Size(46, 13);
            this.elblDesc.TabIndex = 8;
            this.elblDesc.Text = "Descricao";
            // 
            // etxtSerialProces
            // 
            this.etxtSerialProces.Enabled = false;
            this.etxtSerialProces.Location = new System.Drawing.Point(210, 87);
            this.etxtSerialProces.Name = "etxtSerialProces";
            this.etxtSerialProces.Size = new System.Drawing.Size(141, 20);
            this.etxtSerialProces.TabIndex = 7;
            // 
            // etxtPlacaM
            // 
            this.etxtPlacaM.Enabled = false;
            this.etxtPlacaM.Location = new System.Drawing.Point(46, 87);
            this.etxtPlacaM.Name = "etxtPlacaM";
            this.etxtPlacaM.Size = new System.Drawing.Size(141, 20);
            this.etxtPlacaM.TabIndex = 6;
            // 
            // elblSerialProc
            // 
            this.elblSerialProc.Enabled = false;
            this.elblSerialProc.Location = new System.Drawing.Point(210, 68);
            this.elblSerialProc.Name = "elblSerialProc";
            this.elblSerialProc.Size = new System.Drawing.Size(115, 13);
            this.elblSerialProc.TabIndex = 5;
            this.elblSerialProc.Text = "Serial Processador";
            // 
            // elblSerialPm
            // 
            this.elblSerialPm.Enabled = false;
            this.elblSerialPm.Location = new System.Drawing.Point(46, 68);
            this.elblSerialPm.Name = "elblSerialPm";
            this.elblSerialPm.Size = new System.Drawing.Size(74, 13);
            this.elblSerialPm.TabIndex = 4;
            this.elblSerialPm.Text = "Serial PlacaMae";
            // 
            // etxtIPEnd
            // 
            this.etxtIPEnd.Enabled = false;
            this.etxtIPEnd.Location = new System.Drawing.Point(210, 42);
            this.etxtIPEnd.Name = "etxtIPEnd";
            this.etxtIPEnd.Size = new System.Drawing.Size(141, 20);
            this.etxtIPEnd.TabIndex = 3;
            // 
            // elblIPEnd
            // 
            this.elblIPEnd.Enabled = false;
            this.elblIPEnd.Location = new System.Drawing.Point(210, 26);
            this.elblIPEnd.Name = "elblIPEnd";
            this.elblIPEnd.Size = new System.Drawing.Size(52, 13);
            this.elblIPEnd.TabIndex = 2;
            this.elblIPEnd.Text = "IPEndpoint";
            // 
            // etxtCodigo
            // 
            this.etxtCodigo.EditValue = "";
            this.etxtCodigo.Enabled = false;
            this.etxtCodigo.Location = new System.Drawing.Point(46, 42);
            this.etxtCodigo.Name = "etxtCodigo";
            this.etxtCodigo.Size = new System.Drawing.Size(141, 20);
            this.etxtCodigo.TabIndex = 1;
            // 
            // elblCodigo
            // 
            this.elblCodigo.Enabled = false;
            this.elblCodigo.Location = new System.Drawing.Point(46, 23);
            this.elblCodigo.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.elblCodigo.Name = "elblCodigo";
            this.elblCodigo.Size = new System.Drawing.Size(84, 13);
            this.elblCodigo.TabIndex = 0;
            this.elblCodigo.Text = "Cod Equipamento";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.ebtnNovo);
            this.groupControl1.Controls.Add(this.ebtnConsulta);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 237);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(399, 60);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "EQUIPAMENTO";
            // 
            // ebtnNovo
            // 
            this.ebtnNovo.AllowFocus = false;
            this.ebtnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebtnNovo.Enabled = false;
            this.ebtnNovo.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.ebtnNovo.Location = new System.Drawing.Point(287, 30);
            this.ebtnNovo.Name = "ebtnNovo";
            this.ebtnNovo.Size = new System.Drawing.Size(107, 23);
            this.ebtnNovo.TabIndex = 3;
            this.ebtnNovo.Text = "NOVO";
            this.ebtnNovo.Click += new System.EventHandler(this.ebtnNovo_Click);
            // 
            // ebtnConsulta
            // 
            this.ebtnConsulta.AllowFocus = false;
            this.ebtnConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ebtnConsulta.Enabled = false;
            this.ebtnConsulta.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.ebtnConsulta.Location = new System.Drawing.Point(172, 30);
            this.ebtnConsulta.Name = "ebtnConsulta";
            this.ebtnConsulta.Size = new System.Drawing.Size(97, 23);
            this.ebtnConsulta.TabIndex = 2;
            this.ebtnConsulta.Text = "CONSULTAR";
            this.ebtnConsulta.Click += new System.EventHandler(this.ebtnConsulta_Click);
            // 
            // gpDadosCliente
            // 
            this.gpDadosCliente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDadosCliente.AppearanceCaption.Options.UseFont = true;
            this.gpDadosCliente.AppearanceCaption.Options.UseTextOptions = true;
            this.gpDadosCliente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpDadosCliente.Controls.Add(this.ctxtRazaoIntegrador);
            this.gpDadosCliente.Controls.Add(this.ctxtCodIntegrador);
            this.gpDadosCliente.Controls.Add(this.labelControl4);
            this.gpDadosCliente.Controls.Add(this.labelControl3);
            this.gpDadosCliente.Controls.Add(this.ctxtEndereco);
            this.gpDadosCliente.Controls.Add(this.labelControl6);
            this.gpDadosCliente.Controls.Add(this.ctxtRazao);
            this.gpDadosCliente.Controls.Add(this.labelControl7);
            this.gpDadosCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDadosCliente.Location = new System.Drawing.Point(3, 72);
            this.gpDadosCliente.Name = "gpDadosCliente";
            this.gpDadosCliente.Size = new System.Drawing.Size(399, 159);
            this.gpDadosCliente.TabIndex = 6;
            this.gpDadosCliente.Text = "DADOS CLIENTE";
            // 
            // ctxtRazaoIntegrador
            // 
            this.ctxtRazaoIntegrador.Enabled = false;
            this.ctxtRazaoIntegrador.Location = new System.Drawing.Point(172, 133);
            this.ctxtRazaoIntegrador.Name = "ctxtRazaoIntegrador";
            this.ctxtRazaoIntegrador.Size = new System.Drawing.Size(179, 20);
            this.ctxtRazaoIntegrador.TabIndex = 7;
            // 
            // ctxtCodIntegrador
            // 
            this.ctxtCodIntegrador.Enabled = false;
            this.ctxtCodIntegrador.Location = new System.Drawing.Point(46, 133);
            this.ctxtCodIntegrador.Name = "ctxtCodIntegrador";
            this.ctxtCodIntegrador.Size = new System.Drawing.Size(100, 20);
            this.ctxtCodIntegrador.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Enabled = false;
            this.labelControl4.Location = new System.Drawing.Point(172, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(115, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Razao Social Integrador";
            // 
            // labelControl3
            // 
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(46, 113);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Cod Integrador";
            // 
            // ctxtEndereco
            // 
            this.ctxtEndereco.Enabled = false;
            this.ctxtEndereco.Location = new System.Drawing.Point(46, 87);
            this.ctxtEndereco.Name = "ctxtEndereco";
            this.ctxtEndereco.Size = new System.Drawing.Size(305, 20);
            this.ctxtEndereco.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Enabled = false;
            this.labelControl6.Location = new System.Drawing.Point(46, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Endereco";
            // 
            // ctxtRazao
            // 
            this.ctxtRazao.EditValue = "";
            this.ctxtRazao.Enabled = false;
            this.ctxtRazao.Location = new System.Drawing.Point(46, 42);
            this.ctxtRazao.Name = "ctxtRazao";
            this.ctxtRazao.Size = new System.Drawing.Size(305, 20);
            this.ctxtRazao.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new System.Drawing.Point(46, 23);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Razão Social";
            // 
            // gpCliente
            // 
            this.gpCliente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpCliente.AppearanceCaption.Options.UseFont = true;
            this.gpCliente.AppearanceCaption.Options.UseTextOptions = true;
            this.gpCliente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpCliente.Controls.Add(this.cbtnNovo);
            this.gpCliente.Controls.Add(this.cbtnConsulta);
            this.gpCliente.Controls.Add(this.ctxtCodigo);
            this.gpCliente.Controls.Add(this.lblCodCliente);
            this.gpCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpCliente.Enabled = false;
            this.gpCliente.Location = new System.Drawing.Point(3, 3);
            this.gpCliente.Name = "gpCliente";
            this.gpCliente.Size = new System.Drawing.Size(399, 63);
            this.gpCliente.TabIndex = 5;
            this.gpCliente.Text = "CLIENTE";
            // 
            // cbtnNovo
            // 
            this.cbtnNovo.AllowFocus = false;
            this.cbtnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnNovo.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.cbtnNovo.Location = new System.Drawing.Point(287, 30);
            this.cbtnNovo.Name = "cbtnNovo";
            this.cbtnNovo.Size = new System.Drawing.Size(107, 23);
            this.cbtnNovo.TabIndex = 3;
            this.cbtnNovo.Text = "NOVO";
            this.cbtnNovo.Click += new System.EventHandler(this.cbtnNovo_Click);
            // 
            // cbtnConsulta
            // 
            this.cbtnConsulta.AllowFocus = false;
            this.cbtnConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnConsulta.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.cbtnConsulta.Location = new System.Drawing.Point(172, 30);
            this.cbtnConsulta.Name = "cbtnConsulta";
            this.cbtnConsulta.Size = new System.Drawing.Size(97, 23);
            this.cbtnConsulta.TabIndex = 2;
            this.cbtnConsulta.Text = "CONSULTAR";
            this.cbtnConsulta.Click += new System.EventHandler(this.cbtnConsulta_Click);
            // 
            // ctxtCodigo
            // 
            this.ctxtCodigo.EnterMoveNextControl = true;
            this.ctxtCodigo.Location = new System.Drawing.Point(77, 33);
            this.ctxtCodigo.Name = "ctxtCodigo";
            this.ctxtCodigo.Properties.MaxLength = 20;
            this.ctxtCodigo.Size = new System.Drawing.Size(89, 20);
            this.ctxtCodigo.TabIndex = 1;
            // 
            // lblCodCliente
            // 
            this.lblCodCliente.Location = new System.Drawing.Point(5, 35);
            this.lblCodCliente.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.lblCodCliente.Name = "lblCodCliente";
            this.lblCodCliente.Size = new System.Drawing.Size(66, 13);
            this.lblCodCliente.TabIndex = 0;
            this.lblCodCliente.Text = "COD CLIENTE";
            // 
            // tlpIntegrador
            // 
            this.tlpIntegrador.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpIntegrador.ColumnCount = 2;
            this.tlpIntegrador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpIntegrador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpIntegrador.Controls.Add(this.ibtnLimpar, 0, 2);
            this.tlpIntegrador.Controls.Add(this.ibtnSalvar, 1, 2);
            this.tlpIntegrador.Controls.Add(this.gpDadosIntegrador, 0, 1);
            this.tlpIntegrador.Controls.Add(this.gpIntegrador, 0, 0);
            this.tlpIntegrador.Location = new System.Drawing.Point(3, 3);
            this.tlpIntegrador.Name = "tlpIntegrador";
            this.tlpIntegrador.RowCount = 4;
            this.tlpIntegrador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.68682F));
            this.tlpIntegrador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.85313F));
            this.tlpIntegrador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.66307F));
            this.tlpIntegrador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.22894F));
            this.tlpIntegrador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIntegrador.Size = new System.Drawing.Size(407, 463);
            this.tlpIntegrador.TabIndex = 2;
            // 
            // ibtnLimpar
            // 
            this.ibtnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ibtnLimpar.Enabled = false;
            this.ibtnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.ibtnLimpar.Location = new System.Drawing.Point(36, 246);
            this.ibtnLimpar.Name = "ibtnLimpar";
            this.ibtnLimpar.Size = new System.Drawing.Size(130, 24);
            this.ibtnLimpar.TabIndex = 12;
            this.ibtnLimpar.Text = "LIMPAR";
            this.ibtnLimpar.Click += new System.EventHandler(this.ibtnLimpar_Click);
            // 
            // ibtnSalvar
            // 
            this.ibtnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ibtnSalvar.Enabled = false;
            this.ibtnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.ibtnSalvar.Location = new System.Drawing.Point(240, 246);
            this.ibtnSalvar.Name = "ibtnSalvar";
            this.ibtnSalvar.Size = new System.Drawing.Size(130, 24);
            this.ibtnSalvar.TabIndex = 11;
            this.ibtnSalvar.Text = "SALVAR";
            // 
            // gpDadosIntegrador
            // 
            this.gpDadosIntegrador.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpDadosIntegrador.AppearanceCaption.Options.UseFont = true;
            this.gpDadosIntegrador.AppearanceCaption.Options.UseTextOptions = true;
            this.gpDadosIntegrador.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpIntegrador.SetColumnSpan(this.gpDadosIntegrador, 2);
            this.gpDadosIntegrador.Controls.Add(this.itxtTel2);
            this.gpDadosIntegrador.Controls.Add(this.ilxlTelefone2);
            this.gpDadosIntegrador.Controls.Add(this.itxtTel1);
            this.gpDadosIntegrador.Controls.Add(this.ilblTelefone);
            this.gpDadosIntegrador.Controls.Add(this.itxtEndereco);
            this.gpDadosIntegrador.Controls.Add(this.vlblEmpresa);
            this.gpDadosIntegrador.Controls.Add(this.itxtRazao);
            this.gpDadosIntegrador.Controls.Add(this.vlblNome);
            this.gpDadosIntegrador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDadosIntegrador.Location = new System.Drawing.Point(3, 70);
            this.gpDadosIntegrador.Name = "gpDadosIntegrador";
            this.gpDadosIntegrador.Size = new System.Drawing.Size(401, 159);
            this.gpDadosIntegrador.TabIndex = 5;
            this.gpDadosIntegrador.Text = "DADOS INTEGRADOR";
            // 
            // itxtTel2
            // 
            this.itxtTel2.Enabled = false;
            this.itxtTel2.Location = new System.Drawing.Point(211, 131);
            this.itxtTel2.Name = "itxtTel2";
            this.itxtTel2.Size = new System.Drawing.Size(161, 20);
            this.itxtTel2.TabIndex = 8;
            // 
            // ilxlTelefone2
            // 
            this.ilxlTelefone2.Enabled = false;
            this.ilxlTelefone2.Location = new System.Drawing.Point(211, 113);
            this.ilxlTelefone2.Name = "ilxlTelefone2";
            this.ilxlTelefone2.Size = new System.Drawing.Size(51, 13);
            this.ilxlTelefone2.TabIndex = 7;
            this.ilxlTelefone2.Text = "Telefone 2";
            // 
            // itxtTel1
            // 
            this.itxtTel1.Enabled = false;
            this.itxtTel1.Location = new System.Drawing.Point(46, 131);
            this.itxtTel1.Name = "itxtTel1";
            this.itxtTel1.Size = new System.Drawing.Size(149, 20);
            this.itxtTel1.TabIndex = 5;
            // 
            // ilblTelefone
            // 
            this.ilblTelefone.Enabled = false;
            this.ilblTelefone.Location = new System.Drawing.Point(46, 113);
            this.ilblTelefone.Name = "ilblTelefone";
            this.ilblTelefone.Size = new System.Drawing.Size(51, 13);
            this.ilblTelefone.TabIndex = 4;
            this.ilblTelefone.Text = "Telefone 1";
            // 
            // itxtEndereco
            // 
            this.itxtEndereco.Enabled = false;
            this.itxtEndereco.Location = new System.Drawing.Point(46, 87);
            this.itxtEndereco.Name = "itxtEndereco";
            this.itxtEndereco.Size = new System.Drawing.Size(326, 20);
            this.itxtEndereco.TabIndex = 3;
            // 
            // vlblEmpresa
            // 
            this.vlblEmpresa.Enabled = false;
            this.vlblEmpresa.Location = new System.Drawing.Point(46, 68);
            this.vlblEmpresa.Name = "vlblEmpresa";
            this.vlblEmpresa.Size = new System.Drawing.Size(45, 13);
            this.vlblEmpresa.TabIndex = 2;
            this.vlblEmpresa.Text = "Endereco";
            // 
            // itxtRazao
            // 
            this.itxtRazao.EditValue = "";
            this.itxtRazao.Enabled = false;
            this.itxtRazao.Location = new System.Drawing.Point(46, 42);
            this.itxtRazao.Name = "itxtRazao";
            this.itxtRazao.Size = new System.Drawing.Size(326, 20);
            this.itxtRazao.TabIndex = 1;
            // 
            // vlblNome
            // 
            this.vlblNome.Enabled = false;
            this.vlblNome.Location = new System.Drawing.Point(46, 23);
            this.vlblNome.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.vlblNome.Name = "vlblNome";
            this.vlblNome.Size = new System.Drawing.Size(60, 13);
            this.vlblNome.TabIndex = 0;
            this.vlblNome.Text = "Razão Social";
            // 
            // gpIntegrador
            // 
            this.gpIntegrador.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpIntegrador.AppearanceCaption.Options.UseFont = true;
            this.gpIntegrador.AppearanceCaption.Options.UseTextOptions = true;
            this.gpIntegrador.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlpIntegrador.SetColumnSpan(this.gpIntegrador, 2);
            this.gpIntegrador.Controls.Add(this.itxtCodigo);
            this.gpIntegrador.Controls.Add(this.ibtnNovo);
            this.gpIntegrador.Controls.Add(this.ibtnConsulta);
            this.gpIntegrador.Controls.Add(this.labelControl1);
            this.gpIntegrador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpIntegrador.Location = new System.Drawing.Point(3, 3);
            this.gpIntegrador.Name = "gpIntegrador";
            this.gpIntegrador.Size = new System.Drawing.Size(401, 61);
            this.gpIntegrador.TabIndex = 1;
            this.gpIntegrador.Text = "INTEGRADOR";
            // 
            // itxtCodigo
            // 
            this.itxtCodigo.Location = new System.Drawing.Point(103, 33);
            this.itxtCodigo.Name = "itxtCodigo";
            this.itxtCodigo.Size = new System.Drawing.Size(92, 20);
            this.itxtCodigo.TabIndex = 4;
            // 
            // ibtnNovo
            // 
            this.ibtnNovo.AllowFocus = false;
            this.ibtnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnNovo.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.ibtnNovo.Location = new System.Drawing.Point(317, 30);
            this.ibtnNovo.Name = "ibtnNovo";
            this.ibtnNovo.Size = new System.Drawing.Size(79, 23);
            this.ibtnNovo.TabIndex = 3;
            this.ibtnNovo.Text = "NOVO";
            this.ibtnNovo.Click += new System.EventHandler(this.ibtnNovo_Click);
            // 
            // ibtnConsulta
            // 
            this.ibtnConsulta.AllowFocus = false;
            this.ibtnConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ibtnConsulta.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.find_16x16;
            this.ibtnConsulta.Location = new System.Drawing.Point(214, 30);
            this.ibtnConsulta.Name = "ibtnConsulta";
            this.ibtnConsulta.Size = new System.Drawing.Size(97, 23);
            this.ibtnConsulta.TabIndex = 2;
            this.ibtnConsulta.Text = "CONSULTAR";
            this.ibtnConsulta.Click += new System.EventHandler(this.ibtnConsulta_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 36);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "COD INTEGRADOR";
            // 
            // BSIntegrador
            // 
            this.BSIntegrador.DataSource = typeof(Rennerio.Acesso.Classes.Licenciamento.IntegradorDTO);
            this.BSIntegrador.CurrentChanged += new System.EventHandler(this.BSIntegrador_CurrentChanged);
            // 
            // tlpGerenciador
            // 
            this.tlpGerenciador.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpGerenciador.ColumnCount = 3;
            this.tlpGerenciador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.4186F));
            this.tlpGerenciador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.5814F));
            this.tlpGerenciador.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 414F));
            this.tlpGerenciador.Controls.Add(this.pictureBox1, 0, 0);
            this.tlpGerenciador.Location = new System.Drawing.Point(2, 4);
            this.tlpGerenciador.Name = "tlpGerenciador";
            this.tlpGerenciador.RowCount = 1;
            this.tlpGerenciador.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpGerenciador.Size = new System.Drawing.Size(827, 87);
            this.tlpGerenciador.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.rennerio_logo_quadrado_2;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(94, 81);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 556);
            this.Controls.Add(this.tlpGerenciador);
            this.Controls.Add(this.tlpPrincipal);
            this.Name = "frmPrincipal";
            this.Text = "frmPrincipal";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtSerialProces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtPlacaM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtIPEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosCliente)).EndInit();
            this.gpDadosCliente.ResumeLayout(false);
            this.gpDadosCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtRazaoIntegrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtCodIntegrador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtRazao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpCliente)).EndInit();
            this.gpCliente.ResumeLayout(false);
            this.gpCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctxtCodigo.Properties)).EndInit();
            this.tlpIntegrador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDadosIntegrador)).EndInit();
            this.gpDadosIntegrador.ResumeLayout(false);
            this.gpDadosIntegrador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itxtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itxtTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itxtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itxtRazao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpIntegrador)).EndInit();
            this.gpIntegrador.ResumeLayout(false);
            this.gpIntegrador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSIntegrador)).EndInit();
            this.tlpGerenciador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.TableLayoutPanel tlpGerenciador;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tlpCliente;
        private DevExpress.XtraEditors.GroupControl gpCliente;
        private DevExpress.XtraEditors.SimpleButton cbtnNovo;
        private DevExpress.XtraEditors.SimpleButton cbtnConsulta;
        private DevExpress.XtraEditors.TextEdit ctxtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodCliente;
        private System.Windows.Forms.TableLayoutPanel tlpIntegrador;
        private DevExpress.XtraEditors.GroupControl gpDadosIntegrador;
        private DevExpress.XtraEditors.TextEdit itxtTel2;
        private DevExpress.XtraEditors.LabelControl ilxlTelefone2;
        private DevExpress.XtraEditors.TextEdit itxtTel1;
        private DevExpress.XtraEditors.LabelControl ilblTelefone;
        private DevExpress.XtraEditors.TextEdit itxtEndereco;
        private DevExpress.XtraEditors.LabelControl vlblEmpresa;
        private DevExpress.XtraEditors.TextEdit itxtRazao;
        private DevExpress.XtraEditors.LabelControl vlblNome;
        private DevExpress.XtraEditors.GroupControl gpIntegrador;
        private DevExpress.XtraEditors.SimpleButton ibtnNovo;
        private DevExpress.XtraEditors.SimpleButton ibtnConsulta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ibtnSalvar;
        private DevExpress.XtraEditors.SimpleButton ibtnLimpar;
        private DevExpress.XtraEditors.GroupControl gpDadosCliente;
        private DevExpress.XtraEditors.TextEdit ctxtRazaoIntegrador;
        private DevExpress.XtraEditors.TextEdit ctxtCodIntegrador;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctxtEndereco;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctxtRazao;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit etxtSerialProces;
        private DevExpress.XtraEditors.TextEdit etxtPlacaM;
        private DevExpress.XtraEditors.LabelControl elblSerialProc;
        private DevExpress.XtraEditors.LabelControl elblSerialPm;
        private DevExpress.XtraEditors.TextEdit etxtIPEnd;
        private DevExpress.XtraEditors.LabelControl elblIPEnd;
        private DevExpress.XtraEditors.TextEdit etxtCodigo;
        private DevExpress.XtraEditors.LabelControl elblCodigo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ebtnNovo;
        private DevExpress.XtraEditors.SimpleButton ebtnConsulta;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl elblDesc;
        private System.Windows.Forms.BindingSource BSIntegrador;
        private DevExpress.XtraEditors.TextEdit itxtCodigo;
    }
}
