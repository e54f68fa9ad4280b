namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmVisitante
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVisitante));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.mbtnCarregaFotoVerso = new DevExpress.XtraEditors.SimpleButton();
            this.mgpFotoDocVerso = new DevExpress.XtraEditors.GroupControl();
            this.mpbxVisitanteDocVerso = new System.Windows.Forms.PictureBox();
            this.mbtnCarregaFotoDocFrente = new DevExpress.XtraEditors.SimpleButton();
            this.mgpFotoDocFrente = new DevExpress.XtraEditors.GroupControl();
            this.mpbxVisitanteDocFrente = new System.Windows.Forms.PictureBox();
            this.txtRG = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumentoVisitante = new DevExpress.XtraEditors.LabelControl();
            this.mckBloqueado = new DevExpress.XtraEditors.CheckEdit();
            this.mrtxtObservacoes = new System.Windows.Forms.RichTextBox();
            this.mlblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.mtxtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.mlblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.mbtnCarregaFoto = new DevExpress.XtraEditors.SimpleButton();
            this.mgpFoto = new DevExpress.XtraEditors.GroupControl();
            this.mpbxVisitante = new System.Windows.Forms.PictureBox();
            this.mlblEmail = new DevExpress.XtraEditors.LabelControl();
            this.mtxtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.mtxtNome = new DevExpress.XtraEditors.TextEdit();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.gcVisitantes = new DevExpress.XtraGrid.GridControl();
            this.BSVisitanteDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvVisitantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVisitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ofdImagem = new System.Windows.Forms.OpenFileDialog();
            this.ckRG = new DevExpress.XtraEditors.CheckEdit();
            this.ckCNH = new DevExpress.XtraEditors.CheckEdit();
            this.lbltipoDoc = new DevExpress.XtraEditors.LabelControl();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mgpFotoDocVerso)).BeginInit();
            this.mgpFotoDocVerso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpbxVisitanteDocVerso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mgpFotoDocFrente)).BeginInit();
            this.mgpFotoDocFrente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpbxVisitanteDocFrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mckBloqueado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mgpFoto)).BeginInit();
            this.mgpFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpbxVisitante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCNH.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 4;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.01001F));
            this.tlpPrincipal.Controls.Add(this.btnExcluir, 2, 1);
            this.tlpPrincipal.Controls.Add(this.btnLimpar, 1, 1);
            this.tlpPrincipal.Controls.Add(this.btnSalvar, 0, 1);
            this.tlpPrincipal.Controls.Add(this.pnlPrincipal, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcVisitantes, 3, 0);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPrincipal.Size = new System.Drawing.Size(860, 524);
            this.tlpPrincipal.TabIndex = 0;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExcluir.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.cancel_16x16;
            this.btnExcluir.Location = new System.Drawing.Point(292, 482);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(130, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "EXCLUIR";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLimpar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.clear_16x16;
            this.btnLimpar.Location = new System.Drawing.Point(149, 482);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(130, 30);
            this.btnLimpar.TabIndex = 2;
            this.btnLimpar.Text = "LIMPAR";
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSalvar.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(6, 482);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(130, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // pnlPrincipal
            // 
            this.tlpPrincipal.SetColumnSpan(this.pnlPrincipal, 3);
            this.pnlPrincipal.Controls.Add(this.lbltipoDoc);
            this.pnlPrincipal.Controls.Add(this.ckCNH);
            this.pnlPrincipal.Controls.Add(this.ckRG);
            this.pnlPrincipal.Controls.Add(this.mbtnCarregaFotoVerso);
            this.pnlPrincipal.Controls.Add(this.mgpFotoDocVerso);
            this.pnlPrincipal.Controls.Add(this.mbtnCarregaFotoDocFrente);
            this.pnlPrincipal.Controls.Add(this.mgpFotoDocFrente);
            this.pnlPrincipal.Controls.Add(this.txtRG);
            this.pnlPrincipal.Controls.Add(this.lblDocumentoVisitante);
            this.pnlPrincipal.Controls.Add(this.mckBloqueado);
            this.pnlPrincipal.Controls.Add(this.mrtxtObservacoes);
            this.pnlPrincipal.Controls.Add(this.mlblObservacoes);
            this.pnlPrincipal.Controls.Add(this.mtxtTelefone);
            this.pnlPrincipal.Controls.Add(this.mlblTelefone);
            this.pnlPrincipal.Controls.Add(this.mbtnCarregaFoto);
            this.pnlPrincipal.Controls.Add(this.mgpFoto);
            this.pnlPrincipal.Controls.Add(this.mlblEmail);
            this.pnlPrincipal.Controls.Add(this.mtxtEmpresa);
            this.pnlPrincipal.Controls.Add(this.mtxtNome);
            this.pnlPrincipal.Controls.Add(this.mlblNome);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(423, 465);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // mbtnCarregaFotoVerso
            // 
            this.mbtnCarregaFotoVerso.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.picturebox_16x16;
            this.mbtnCarregaFotoVerso.Location = new System.Drawing.Point(285, 288);
            this.mbtnCarregaFotoVerso.Name = "mbtnCarregaFotoVerso";
            this.mbtnCarregaFotoVerso.Size = new System.Drawing.Size(130, 23);
            this.mbtnCarregaFotoVerso.TabIndex = 14;
            this.mbtnCarregaFotoVerso.Text = "CARREGAR FOTO";
            this.mbtnCarregaFotoVerso.Click += new System.EventHandler(this.mbtnCarregaFotoVerso_Click);
            // 
            // mgpFotoDocVerso
            // 
            this.mgpFotoDocVerso.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.mgpFotoDocVerso.AppearanceCaption.Options.UseFont = true;
            this.mgpFotoDocVerso.AppearanceCaption.Options.UseTextOptions = true;
            this.mgpFotoDocVerso.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mgpFotoDocVerso.Controls.Add(this.mpbxVisitanteDocVerso);
            buttonImageOptions1.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            buttonImageOptions2.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.editcontact_16x16;
            this.mgpFotoDocVerso.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.mgpFotoDocVerso.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.mgpFotoDocVerso.Location = new System.Drawing.Point(285, 117);
            this.mgpFotoDocVerso.Margin = new System.Windows.Forms.Padding(3, 12, 6, 3);
            this.mgpFotoDocVerso.Name = "mgpFotoDocVerso";
            this.mgpFotoDocVerso.Size = new System.Drawing.Size(130, 165);
            this.mgpFotoDocVerso.TabIndex = 13;
            this.mgpFotoDocVerso.Text = "DOC VERSO";
            this.mgpFotoDocVerso.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.mgpFotoDocVerso_CustomButtonClick);
            // 
            // mpbxVisitanteDocVerso
            // 
            this.mpbxVisitanteDocVerso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbxVisitanteDocVerso.Location = new System.Drawing.Point(2, 23);
            this.mpbxVisitanteDocVerso.Name = "mpbxVisitanteDocVerso";
            this.mpbxVisitanteDocVerso.Size = new System.Drawing.Size(126, 140);
            this.mpbxVisitanteDocVerso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mpbxVisitanteDocVerso.TabIndex = 0;
            this.mpbxVisitanteDocVerso.TabStop = false;
            // 
            // mbtnCarregaFotoDocFrente
            // 
            this.mbtnCarregaFotoDocFrente.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.picturebox_16x16;
            this.mbtnCarregaFotoDocFrente.Location = new System.Drawing.Point(149, 288);
            this.mbtnCarregaFotoDocFrente.Name = "mbtnCarregaFotoDocFrente";
            this.mbtnCarregaFotoDocFrente.Size = new System.Drawing.Size(130, 23);
            this.mbtnCarregaFotoDocFrente.TabIndex = 12;
            this.mbtnCarregaFotoDocFrente.Text = "CARREGAR FOTO";
            this.mbtnCarregaFotoDocFrente.Click += new System.EventHandler(this.mbtnCarregaFotoDocFrente_Click);
            // 
            // mgpFotoDocFrente
            // 
            this.mgpFotoDocFrente.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.mgpFotoDocFrente.AppearanceCaption.Options.UseFont = true;
            this.mgpFotoDocFrente.AppearanceCaption.Options.UseTextOptions = true;
            this.mgpFotoDocFrente.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mgpFotoDocFrente.Controls.Add(this.mpbxVisitanteDocFrente);
            buttonImageOptions3.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            this.mgpFotoDocFrente.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Validar documento com BigData", -1, true, null, true, false, true, null, -1)});
            this.mgpFotoDocFrente.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.mgpFotoDocFrente.Location = new System.Drawing.Point(149, 117);
            this.mgpFotoDocFrente.Margin = new System.Windows.Forms.Padding(3, 12, 6, 3);
            this.mgpFotoDocFrente.Name = "mgpFotoDocFrente";
            this.mgpFotoDocFrente.Size = new System.Drawing.Size(130, 165);
            this.mgpFotoDocFrente.TabIndex = 11;
            this.mgpFotoDocFrente.Text = "DOC FRENTE";
            this.mgpFotoDocFrente.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.mgpFotoDocFrente_CustomButtonClick);
            // 
            // mpbxVisitanteDocFrente
            // 
            this.mpbxVisitanteDocFrente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbxVisitanteDocFrente.Location = new System.Drawing.Point(2, 23);
            this.mpbxVisitanteDocFrente.Name = "mpbxVisitanteDocFrente";
            this.mpbxVisitanteDocFrente.Size = new System.Drawing.Size(126, 140);
            this.mpbxVisitanteDocFrente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mpbxVisitanteDocFrente.TabIndex = 0;
            this.mpbxVisitanteDocFrente.TabStop = false;
            // 
            // txtRG
            // 
            this.txtRG.EnterMoveNextControl = true;
            this.txtRG.Location = new System.Drawing.Point(13, 37);
            this.txtRG.Name = "txtRG";
            this.txtRG.Properties.MaxLength = 20;
            this.txtRG.Size = new System.Drawing.Size(100, 20);
            this.txtRG.TabIndex = 1;
            this.txtRG.EditValueChanged += new System.EventHandler(this.txtRG_EditValueChanged);
            this.txtRG.Validating += new System.ComponentModel.CancelEventHandler(this.txtRG_Validating);
            // 
            // lblDocumentoVisitante
            // 
            this.lblDocumentoVisitante.Location = new System.Drawing.Point(13, 18);
            this.lblDocumentoVisitante.Name = "lblDocumentoVisitante";
            this.lblDocumentoVisitante.Size = new System.Drawing.Size(20, 13);
            this.lblDocumentoVisitante.TabIndex = 0;
            this.lblDocumentoVisitante.Text = "RG*";
            // 
            // mckBloqueado
            // 
            this.mckBloqueado.Location = new System.Drawing.Point(338, 82);
            this.mckBloqueado.Name = "mckBloqueado";
            this.mckBloqueado.Properties.Caption = "Bloqueado";
            this.mckBloqueado.Size = new System.Drawing.Size(75, 20);
            this.mckBloqueado.TabIndex = 8;
            // 
            // mrtxtObservacoes
            // 
            this.mrtxtObservacoes.Location = new System.Drawing.Point(9, 367);
            this.mrtxtObservacoes.MaxLength = 8000;
            this.mrtxtObservacoes.Name = "mrtxtObservacoes";
            this.mrtxtObservacoes.Size = new System.Drawing.Size(403, 80);
            this.mrtxtObservacoes.TabIndex = 16;
            this.mrtxtObservacoes.Text = "";
            // 
            // mlblObservacoes
            // 
            this.mlblObservacoes.Location = new System.Drawing.Point(13, 348);
            this.mlblObservacoes.Name = "mlblObservacoes";
            this.mlblObservacoes.Size = new System.Drawing.Size(63, 13);
            this.mlblObservacoes.TabIndex = 15;
            this.mlblObservacoes.Text = "Observações";
            // 
            // mtxtTelefone
            // 
            this.mtxtTelefone.Location = new System.Drawing.Point(13, 82);
            this.mtxtTelefone.Name = "mtxtTelefone";
            this.mtxtTelefone.Properties.MaxLength = 15;
            this.mtxtTelefone.Size = new System.Drawing.Size(100, 20);
            this.mtxtTelefone.TabIndex = 5;
            // 
            // mlblTelefone
            // 
            this.mlblTelefone.Location = new System.Drawing.Point(13, 63);
            this.mlblTelefone.Name = "mlblTelefone";
            this.mlblTelefone.Size = new System.Drawing.Size(42, 13);
            this.mlblTelefone.TabIndex = 4;
            this.mlblTelefone.Text = "Telefone";
            // 
            // mbtnCarregaFoto
            // 
            this.mbtnCarregaFoto.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.picturebox_16x16;
            this.mbtnCarregaFoto.Location = new System.Drawing.Point(13, 288);
            this.mbtnCarregaFoto.Name = "mbtnCarregaFoto";
            this.mbtnCarregaFoto.Size = new System.Drawing.Size(130, 23);
            this.mbtnCarregaFoto.TabIndex = 10;
            this.mbtnCarregaFoto.Text = "CARREGAR FOTO";
            this.mbtnCarregaFoto.Click += new System.EventHandler(this.mbtnCarregaFoto_Click);
            // 
            // mgpFoto
            // 
            this.mgpFoto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 7F);
            this.mgpFoto.AppearanceCaption.Options.UseFont = true;
            this.mgpFoto.AppearanceCaption.Options.UseTextOptions = true;
            this.mgpFoto.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mgpFoto.Controls.Add(this.mpbxVisitante);
            buttonImageOptions5.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.add_16x16;
            buttonImageOptions6.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.editcontact_16x16;
            this.mgpFoto.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1)});
            this.mgpFoto.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.mgpFoto.Location = new System.Drawing.Point(13, 117);
            this.mgpFoto.Margin = new System.Windows.Forms.Padding(3, 12, 6, 3);
            this.mgpFoto.Name = "mgpFoto";
            this.mgpFoto.Size = new System.Drawing.Size(130, 165);
            this.mgpFoto.TabIndex = 9;
            this.mgpFoto.Text = "FOTO";
            this.mgpFoto.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.mgpFoto_CustomButtonClick);
            // 
            // mpbxVisitante
            // 
            this.mpbxVisitante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbxVisitante.Location = new System.Drawing.Point(2, 23);
            this.mpbxVisitante.Name = "mpbxVisitante";
            this.mpbxVisitante.Size = new System.Drawing.Size(126, 140);
            this.mpbxVisitante.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mpbxVisitante.TabIndex = 0;
            this.mpbxVisitante.TabStop = false;
            // 
            // mlblEmail
            // 
            this.mlblEmail.Location = new System.Drawing.Point(119, 63);
            this.mlblEmail.Name = "mlblEmail";
            this.mlblEmail.Size = new System.Drawing.Size(41, 13);
            this.mlblEmail.TabIndex = 6;
            this.mlblEmail.Text = "Empresa";
            // 
            // mtxtEmpresa
            // 
            this.mtxtEmpresa.Location = new System.Drawing.Point(119, 82);
            this.mtxtEmpresa.Name = "mtxtEmpresa";
            this.mtxtEmpresa.Properties.MaxLength = 300;
            this.mtxtEmpresa.Size = new System.Drawing.Size(213, 20);
            this.mtxtEmpresa.TabIndex = 7;
            // 
            // mtxtNome
            // 
            this.mtxtNome.Location = new System.Drawing.Point(119, 37);
            this.mtxtNome.Name = "mtxtNome";
            this.mtxtNome.Properties.MaxLength = 150;
            this.mtxtNome.Size = new System.Drawing.Size(294, 20);
            this.mtxtNome.TabIndex = 3;
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(119, 18);
            this.mlblNome.Margin = new System.Windows.Forms.Padding(6, 12, 3, 3);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Size = new System.Drawing.Size(33, 13);
            this.mlblNome.TabIndex = 2;
            this.mlblNome.Text = "Nome*";
            // 
            // gcVisitantes
            // 
            this.gcVisitantes.DataSource = this.BSVisitanteDTO;
            this.gcVisitantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVisitantes.Location = new System.Drawing.Point(432, 3);
            this.gcVisitantes.MainView = this.gvVisitantes;
            this.gcVisitantes.Name = "gcVisitantes";
            this.tlpPrincipal.SetRowSpan(this.gcVisitantes, 2);
            this.gcVisitantes.Size = new System.Drawing.Size(425, 518);
            this.gcVisitantes.TabIndex = 4;
            this.gcVisitantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVisitantes});
            // 
            // BSVisitanteDTO
            // 
            this.BSVisitanteDTO.DataSource = typeof(Rennerio.Acesso.Classes.APL_VisitanteDTO);
            // 
            // gvVisitantes
            // 
            this.gvVisitantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVisitante,
            this.colCodigoCliente,
            this.colUnidade,
            this.colNome,
            this.colTipoDocumento,
            this.colDocumento,
            this.colCodigoImagem,
            this.colEmpresa,
            this.colTelefone,
            this.colStatus});
            this.gvVisitantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVisitantes.GridControl = this.gcVisitantes;
            this.gvVisitantes.Name = "gvVisitantes";
            this.gvVisitantes.OptionsBehavior.Editable = false;
            this.gvVisitantes.OptionsBehavior.ReadOnly = true;
            this.gvVisitantes.OptionsDetail.EnableMasterViewMode = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVisitantes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvVisitantes.OptionsView.ColumnAutoWidth = false;
            this.gvVisitantes.OptionsView.ShowAutoFilterRow = true;
            this.gvVisitantes.OptionsView.ShowGroupPanel = false;
            this.gvVisitantes.OptionsView.ShowViewCaption = true;
            this.gvVisitantes.ViewCaption = "LISTA DE VISITANTES";
            this.gvVisitantes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvVisitantes_RowClick);
            // 
            // colCodigoVisitante
            // 
            this.colCodigoVisitante.FieldName = "CodigoVisitante";
            this.colCodigoVisitante.Name = "colCodigoVisitante";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            // 
            // colUnidade
            // 
            this.colUnidade.FieldName = "Unidade";
            this.colUnidade.Name = "colUnidade";
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 1;
            // 
            // colDocumento
            // 
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 2;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colEmpresa
            // 
            this.colEmpresa.FieldName = "Empresa";
            this.colEmpresa.Name = "colEmpresa";
            this.colEmpresa.Visible = true;
            this.colEmpresa.VisibleIndex = 3;
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.Visible = true;
            this.colTelefone.VisibleIndex = 4;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            // 
            // ofdImagem
            // 
            this.ofdImagem.Filter = "Imagens |*.jpg;*.png;*.jpeg";
            this.ofdImagem.Title = "Selecione a foto";
            // 
            // ckRG
            // 
            this.ckRG.Location = new System.Drawing.Point(185, 328);
            this.ckRG.Name = "ckRG";
            this.ckRG.Properties.Caption = "RG";
            this.ckRG.Size = new System.Drawing.Size(75, 20);
            this.ckRG.TabIndex = 17;
            this.ckRG.EditValueChanged += new System.EventHandler(this.ckRG_EditValueChanged);
            // 
            // ckCNH
            // 
            this.ckCNH.Location = new System.Drawing.Point(266, 328);
            this.ckCNH.Name = "ckCNH";
            this.ckCNH.Properties.Caption = "CNH";
            this.ckCNH.Size = new System.Drawing.Size(75, 20);
            this.ckCNH.TabIndex = 18;
            this.ckCNH.EditValueChanged += new System.EventHandler(this.ckCNH_EditValueChanged);
            // 
            // lbltipoDoc
            // 
            this.lbltipoDoc.Location = new System.Drawing.Point(15, 329);
            this.lbltipoDoc.Name = "lbltipoDoc";
            this.lbltipoDoc.Size = new System.Drawing.Size(147, 13);
            this.lbltipoDoc.TabIndex = 19;
            this.lbltipoDoc.Text = "Tipo de documento carregado:";
            // 
            // frmVisitante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(860, 524);
            this.Controls.Add(this.tlpPrincipal);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVisitante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VISITANTE";
            this.Load += new System.EventHandler(this.frmVisitante_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mgpFotoDocVerso)).EndInit();
            this.mgpFotoDocVerso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbxVisitanteDocVerso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mgpFotoDocFrente)).EndInit();
            this.mgpFotoDocFrente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbxVisitanteDocFrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mckBloqueado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mgpFoto)).EndInit();
            this.mgpFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpbxVisitante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVisitanteDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVisitantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCNH.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnExcluir;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl gcVisitantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitantes;
        private System.Windows.Forms.BindingSource BSVisitanteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private System.Windows.Forms.RichTextBox mrtxtObservacoes;
        private DevExpress.XtraEditors.LabelControl mlblObservacoes;
        private DevExpress.XtraEditors.TextEdit mtxtTelefone;
        private DevExpress.XtraEditors.LabelControl mlblTelefone;
        private DevExpress.XtraEditors.SimpleButton mbtnCarregaFoto;
        private DevExpress.XtraEditors.GroupControl mgpFoto;
        private System.Windows.Forms.PictureBox mpbxVisitante;
        private DevExpress.XtraEditors.LabelControl mlblEmail;
        private DevExpress.XtraEditors.TextEdit mtxtEmpresa;
        private DevExpress.XtraEditors.TextEdit mtxtNome;
        private DevExpress.XtraEditors.LabelControl mlblNome;
        private DevExpress.XtraEditors.CheckEdit mckBloqueado;
        private System.Windows.Forms.OpenFileDialog ofdImagem;
        private DevExpress.XtraEditors.TextEdit txtRG;
        private DevExpress.XtraEditors.LabelControl lblDocumentoVisitante;
        private DevExpress.XtraEditors.SimpleButton mbtnCarregaFotoVerso;
        private DevExpress.XtraEditors.GroupControl mgpFotoDocVerso;
        private System.Windows.Forms.PictureBox mpbxVisitanteDocVerso;
        private DevExpress.XtraEditors.SimpleButton mbtnCarregaFotoDocFrente;
        private DevExpress.XtraEditors.GroupControl mgpFotoDocFrente;
        private System.Windows.Forms.PictureBox mpbxVisitanteDocFrente;
        private DevExpress.XtraEditors.LabelControl lbltipoDoc;
        private DevExpress.XtraEditors.CheckEdit ckCNH;
        private DevExpress.XtraEditors.CheckEdit ckRG;
    }
}
