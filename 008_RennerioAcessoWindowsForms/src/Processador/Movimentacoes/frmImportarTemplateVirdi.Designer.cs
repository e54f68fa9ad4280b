namespace Rennerio.Acesso.WindowsForms.Processador.Movimentacoes
{
    partial class frmImportarTemplateVirdi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarTemplateVirdi));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.btnCarregarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.gcUsuarios = new DevExpress.XtraGrid.GridControl();
            this.gvUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDescarregar = new DevExpress.XtraEditors.SimpleButton();
            this.pgrDescarregar = new DevExpress.XtraEditors.ProgressBarControl();
            this.BSUsuariosVirdi = new System.Windows.Forms.BindingSource(this.components);
            this.colAccessDateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndAccessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaceData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAdmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAndOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsBlacklist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFinger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFPCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsIdentify = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxFaceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxFingerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxUserNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPictureData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPictureDataLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegFaceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegFingerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSampleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartAccessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalFingerCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUniqueID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuariosVirdi)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.btnCarregarUsuarios, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gcUsuarios, 0, 1);
            this.tlpPrincipal.Controls.Add(this.btnDescarregar, 0, 3);
            this.tlpPrincipal.Controls.Add(this.pgrDescarregar, 0, 2);
            this.tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tlpPrincipal.Size = new System.Drawing.Size(760, 537);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // btnCarregarUsuarios
            // 
            this.btnCarregarUsuarios.AllowFocus = false;
            this.btnCarregarUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCarregarUsuarios.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.download_32x32;
            this.btnCarregarUsuarios.Location = new System.Drawing.Point(3, 3);
            this.btnCarregarUsuarios.Name = "btnCarregarUsuarios";
            this.btnCarregarUsuarios.Size = new System.Drawing.Size(754, 36);
            this.btnCarregarUsuarios.TabIndex = 0;
            this.btnCarregarUsuarios.Text = "CARREGAR LISTA BIOMETRIAS DO TERMINAL";
            this.btnCarregarUsuarios.Click += new System.EventHandler(this.btnCarregarUsuarios_Click);
            // 
            // gcUsuarios
            // 
            this.gcUsuarios.DataSource = this.BSUsuariosVirdi;
            this.gcUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuarios.Location = new System.Drawing.Point(3, 45);
            this.gcUsuarios.MainView = this.gvUsuarios;
            this.gcUsuarios.Name = "gcUsuarios";
            this.gcUsuarios.Size = new System.Drawing.Size(754, 402);
            this.gcUsuarios.TabIndex = 1;
            this.gcUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuarios});
            // 
            // gvUsuarios
            // 
            this.gvUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccessDateType,
            this.colAccessGroup,
            this.colAuthType,
            this.colCardNumber,
            this.colCurrentIndex,
            this.colEndAccessDate,
            this.colErrorCode,
            this.colFaceData,
            this.colFaceNumber,
            this.colIsAdmin,
            this.colIsAndOperation,
            this.colIsBlacklist,
            this.colIsCard,
            this.colIsCardID,
            this.colIsFinger,
            this.colIsFPCard,
            this.colIsIdentify,
            this.colIsPassword,
            this.colMaxFaceNumber,
            this.colMaxFingerNumber,
            this.colMaxUserNumber,
            this.colPassword,
            this.colPictureData,
            this.colPictureDataLength,
            this.colRegFaceNumber,
            this.colRegFingerNumber,
            this.colSampleNumber,
            this.colSecurityLevel,
            this.colStartAccessDate,
            this.colTotalFingerCount,
            this.colTotalNumber,
            this.colUniqueID,
            this.colUserID,
            this.colUserName,
            this.colCard});
            this.gvUsuarios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsuarios.GridControl = this.gcUsuarios;
            this.gvUsuarios.Name = "gvUsuarios";
            this.gvUsuarios.OptionsBehavior.Editable = false;
            this.gvUsuarios.OptionsBehavior.ReadOnly = true;
            this.gvUsuarios.OptionsDetail.EnableMasterViewMode = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuarios.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvUsuarios.OptionsSelection.MultiSelect = true;
            this.gvUsuarios.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gvUsuarios.OptionsView.ShowAutoFilterRow = true;
            this.gvUsuarios.OptionsView.ShowGroupPanel = false;
            this.gvUsuarios.OptionsView.ShowViewCaption = true;
            this.gvUsuarios.ViewCaption = "LISTA DE BIOMETRIAS CADASTRADAS NO TERMINAL";
            // 
            // btnDescarregar
            // 
            this.btnDescarregar.AllowFocus = false;
            this.btnDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDescarregar.Enabled = false;
            this.btnDescarregar.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.recurrence_32x32;
            this.btnDescarregar.Location = new System.Drawing.Point(3, 495);
            this.btnDescarregar.Name = "btnDescarregar";
            this.btnDescarregar.Size = new System.Drawing.Size(754, 39);
            this.btnDescarregar.TabIndex = 2;
            this.btnDescarregar.Text = "DESCARREGAR BIOMETRIAS SELECIONADAS";
            this.btnDescarregar.Click += new System.EventHandler(this.btnDescarregar_Click);
            // 
            // pgrDescarregar
            // 
            this.pgrDescarregar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgrDescarregar.Location = new System.Drawing.Point(3, 453);
            this.pgrDescarregar.Name = "pgrDescarregar";
            this.pgrDescarregar.Size = new System.Drawing.Size(754, 36);
            this.pgrDescarregar.TabIndex = 3;
            // 
            // BSUsuariosVirdi
            // 
            this.BSUsuariosVirdi.DataSource = typeof(Rennerio.Acesso.WindowsForms.Processador.Movimentacoes.UsuariosVirdi);
            // 
            // colAccessDateType
            // 
            this.colAccessDateType.FieldName = "AccessDateType";
            this.colAccessDateType.Name = "colAccessDateType";
            this.colAccessDateType.Visible = true;
            this.colAccessDateType.VisibleIndex = 1;
            // 
            // colAccessGroup
            // 
            this.colAccessGroup.FieldName = "AccessGroup";
            this.colAccessGroup.Name = "colAccessGroup";
            this.colAccessGroup.Visible = true;
            this.colAccessGroup.VisibleIndex = 2;
            // 
            // colAuthType
            // 
            this.colAuthType.FieldName = "AuthType";
            this.colAuthType.Name = "colAuthType";
            this.colAuthType.Visible = true;
            this.colAuthType.VisibleIndex = 3;
            // 
            // colCardNumber
            // 
            this.colCardNumber.FieldName = "CardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 4;
            // 
            // colCurrentIndex
            // 
            this.colCurrentIndex.FieldName = "CurrentIndex";
            this.colCurrentIndex.Name = "colCurrentIndex";
            this.colCurrentIndex.Visible = true;
            this.colCurrentIndex.VisibleIndex = 5;
            // 
            // colEndAccessDate
            // 
            this.colEndAccessDate.FieldName = "EndAccessDate";
            this.colEndAccessDate.Name = "colEndAccessDate";
            this.colEndAccessDate.Visible = true;
            this.colEndAccessDate.VisibleIndex = 6;
            // 
            // colErrorCode
            // 
            this.colErrorCode.FieldName = "ErrorCode";
            this.colErrorCode.Name = "colErrorCode";
            this.colErrorCode.Visible = true;
            this.colErrorCode.VisibleIndex = 7;
            // 
            // colFaceData
            // 
            this.colFaceData.FieldName = "FaceData";
            this.colFaceData.Name = "colFaceData";
            this.colFaceData.Visible = true;
            this.colFaceData.VisibleIndex = 8;
            // 
            // colFaceNumber
            // 
            this.colFaceNumber.FieldName = "FaceNumber";
            this.colFaceNumber.Name = "colFaceNumber";
            this.colFaceNumber.Visible = true;
            this.colFaceNumber.VisibleIndex = 9;
            // 
            // colIsAdmin
            // 
            this.colIsAdmin.FieldName = "IsAdmin";
            this.colIsAdmin.Name = "colIsAdmin";
            this.colIsAdmin.Visible = true;
            this.colIsAdmin.VisibleIndex = 10;
            // 
            // colIsAndOperation
            // 
            this.colIsAndOperation.FieldName = "IsAndOperation";
            this.colIsAndOperation.Name = "colIsAndOperation";
            this.colIsAndOperation.Visible = true;
            this.colIsAndOperation.VisibleIndex = 11;
            // 
            // colIsBlacklist
            // 
            this.colIsBlacklist.FieldName = "IsBlacklist";
            this.colIsBlacklist.Name = "colIsBlacklist";
            this.colIsBlacklist.Visible = true;
            this.colIsBlacklist.VisibleIndex = 12;
            // 
            // colIsCard
            // 
            this.colIsCard.FieldName = "IsCard";
            this.colIsCard.Name = "colIsCard";
            this.colIsCard.Visible = true;
            this.colIsCard.VisibleIndex = 13;
            // 
            // colIsCardID
            // 
            this.colIsCardID.FieldName = "IsCardID";
            this.colIsCardID.Name = "colIsCardID";
            this.colIsCardID.Visible = true;
            this.colIsCardID.VisibleIndex = 14;
            // 
            // colIsFinger
            // 
            this.colIsFinger.FieldName = "IsFinger";
            this.colIsFinger.Name = "colIsFinger";
            this.colIsFinger.Visible = true;
            this.colIsFinger.VisibleIndex = 15;
            // 
            // colIsFPCard
            // 
            this.colIsFPCard.FieldName = "IsFPCard";
            this.colIsFPCard.Name = "colIsFPCard";
            this.colIsFPCard.Visible = true;
            this.colIsFPCard.VisibleIndex = 16;
            // 
            // colIsIdentify
            // 
            this.colIsIdentify.FieldName = "IsIdentify";
            this.colIsIdentify.Name = "colIsIdentify";
            this.colIsIdentify.Visible = true;
            this.colIsIdentify.VisibleIndex = 17;
            // 
            // colIsPassword
            // 
            this.colIsPassword.FieldName = "IsPassword";
            this.colIsPassword.Name = "colIsPassword";
            this.colIsPassword.Visible = true;
            this.colIsPassword.VisibleIndex = 18;
            // 
            // colMaxFaceNumber
            // 
            this.colMaxFaceNumber.FieldName = "MaxFaceNumber";
            this.colMaxFaceNumber.Name = "colMaxFaceNumber";
            this.colMaxFaceNumber.Visible = true;
            this.colMaxFaceNumber.VisibleIndex = 19;
            // 
            // colMaxFingerNumber
            // 
            this.colMaxFingerNumber.FieldName = "MaxFingerNumber";
            this.colMaxFingerNumber.Name = "colMaxFingerNumber";
            this.colMaxFingerNumber.Visible = true;
            this.colMaxFingerNumber.VisibleIndex = 20;
            // 
            // colMaxUserNumber
            // 
            this.colMaxUserNumber.FieldName = "MaxUserNumber";
            this.colMaxUserNumber.Name = "colMaxUserNumber";
            this.colMaxUserNumber.Visible = true;
            this.colMaxUserNumber.VisibleIndex = 21;
            // 
            // colPassword
            // 
            this.colPassword.FieldName = "Password";
            this.colPassword.Name = "colPassword";
            this.colPassword.Visible = true;
            this.colPassword.VisibleIndex = 22;
            // 
            // colPictureData
            // 
            this.colPictureData.FieldName = "PictureData";
            this.colPictureData.Name = "colPictureData";
            this.colPictureData.Visible = true;
            this.colPictureData.VisibleIndex = 23;
            // 
            // colPictureDataLength
            // 
            this.colPictureDataLength.FieldName = "PictureDataLength";
            this.colPictureDataLength.Name = "colPictureDataLength";
            this.colPictureDataLength.Visible = true;
            this.colPictureDataLength.VisibleIndex = 24;
            // 
            // colRegFaceNumber
            // 
            this.colRegFaceNumber.FieldName = "RegFaceNumber";
            this.colRegFaceNumber.Name = "colRegFaceNumber";
            this.colRegFaceNumber.Visible = true;
            this.colRegFaceNumber.VisibleIndex = 25;
            // 
            // colRegFingerNumber
            // 
            this.colRegFingerNumber.FieldName = "RegFingerNumber";
            this.colRegFingerNumber.Name = "colRegFingerNumber";
            this.colRegFingerNumber.Visible = true;
            this.colRegFingerNumber.VisibleIndex = 26;
            // 
            // colSampleNumber
            // 
            this.colSampleNumber.FieldName = "SampleNumber";
            this.colSampleNumber.Name = "colSampleNumber";
            this.colSampleNumber.Visible = true;
            this.colSampleNumber.VisibleIndex = 27;
            // 
            // colSecurityLevel
            // 
            this.colSecurityLevel.FieldName = "SecurityLevel";
            this.colSecurityLevel.Name = "colSecurityLevel";
            this.colSecurityLevel.Visible = true;
            this.colSecurityLevel.VisibleIndex = 28;
            // 
            // colStartAccessDate
            // 
            this.colStartAccessDate.FieldName = "StartAccessDate";
            this.colStartAccessDate.Name = "colStartAccessDate";
            this.colStartAccessDate.Visible = true;
            this.colStartAccessDate.VisibleIndex = 29;
            // 
            // colTotalFingerCount
            // 
            this.colTotalFingerCount.FieldName = "TotalFingerCount";
            this.colTotalFingerCount.Name = "colTotalFingerCount";
            this.colTotalFingerCount.Visible = true;
            this.colTotalFingerCount.VisibleIndex = 30;
            // 
            // colTotalNumber
            // 
            this.colTotalNumber.FieldName = "TotalNumber";
            this.colTotalNumber.Name = "colTotalNumber";
            this.colTotalNumber.Visible = true;
            this.colTotalNumber.VisibleIndex = 31;
            // 
            // colUniqueID
            // 
            this.colUniqueID.FieldName = "UniqueID";
            this.colUniqueID.Name = "colUniqueID";
            this.colUniqueID.Visible = true;
            this.colUniqueID.VisibleIndex = 32;
            // 
            // colUserID
            // 
            this.colUserID.FieldName = "UserID";
            this.colUserID.Name = "colUserID";
            this.colUserID.Visible = true;
            this.colUserID.VisibleIndex = 33;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 34;
            // 
            // colCard
            // 
            this.colCard.FieldName = "Card";
            this.colCard.Name = "colCard";
            this.colCard.Visible = true;
            this.colCard.VisibleIndex = 35;
            // 
            // frmImportarTemplateVirdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportarTemplateVirdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPORTAR TEMPLATES VIRDI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportarTemplateVirdi_FormClosing);
            this.Load += new System.EventHandler(this.frmImportarTemplateVirdi_Load);
            this.tlpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgrDescarregar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSUsuariosVirdi)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private DevExpress.XtraEditors.SimpleButton btnCarregarUsuarios;
        private DevExpress.XtraGrid.GridControl gcUsuarios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsuarios;
        private DevExpress.XtraEditors.SimpleButton btnDescarregar;
        private DevExpress.XtraEditors.ProgressBarControl pgrDescarregar;
        private System.Windows.Forms.BindingSource BSUsuariosVirdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessDateType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthType;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colEndAccessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFaceData;
        private DevExpress.XtraGrid.Columns.GridColumn colFaceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAdmin;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAndOperation;
        private DevExpress.XtraGrid.Columns.GridColumn colIsBlacklist;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCard;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCardID;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFinger;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFPCard;
        private DevExpress.XtraGrid.Columns.GridColumn colIsIdentify;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxFaceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxFingerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxUserNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPassword;
        private DevExpress.XtraGrid.Columns.GridColumn colPictureData;
        private DevExpress.XtraGrid.Columns.GridColumn colPictureDataLength;
        private DevExpress.XtraGrid.Columns.GridColumn colRegFaceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRegFingerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSampleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colStartAccessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalFingerCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUniqueID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCard;
    }
}
