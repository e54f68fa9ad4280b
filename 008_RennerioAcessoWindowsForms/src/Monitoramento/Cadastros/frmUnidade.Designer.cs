// Layout of the unit screen (frmUnidade): its controls are declared in frmUnidade.cs; this builds the plainest
// working form of them: the unit bar on top and one tab per register (panel of fields, photo, buttons, grid).
namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    partial class frmUnidade
    {
        private DevExpress.XtraEditors.LabelControl lblUnidade;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tlpBotoesUnidade = new System.Windows.Forms.TableLayoutPanel();
            this.lblUnidade = new DevExpress.XtraEditors.LabelControl();
            this.txtUnidade = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarUnidade = new DevExpress.XtraEditors.SimpleButton();
            this.ubtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.ubtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.xtcUnidades = new DevExpress.XtraTab.XtraTabControl();
            this.xtpMoradores = new DevExpress.XtraTab.XtraTabPage();
            this.tlpMoradores = new System.Windows.Forms.TableLayoutPanel();
            this.mpnlMorador = new DevExpress.XtraEditors.PanelControl();
            this.mlblNome = new DevExpress.XtraEditors.LabelControl();
            this.mtxtNome = new DevExpress.XtraEditors.TextEdit();
            this.mlblTipo = new DevExpress.XtraEditors.LabelControl();
            this.mcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mlblDataNasc = new DevExpress.XtraEditors.LabelControl();
            this.mdtNascimento = new DevExpress.XtraEditors.DateEdit();
            this.mlblEmail = new DevExpress.XtraEditors.LabelControl();
            this.mtxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.mlblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.mtxtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.mlblCelular = new DevExpress.XtraEditors.LabelControl();
            this.mtxtCelular = new DevExpress.XtraEditors.TextEdit();
            this.mlblRecado = new DevExpress.XtraEditors.LabelControl();
            this.mtxtRecado = new DevExpress.XtraEditors.TextEdit();
            this.mlblCPF = new DevExpress.XtraEditors.LabelControl();
            this.mtxtCPF = new DevExpress.XtraEditors.TextEdit();
            this.mlblRG = new DevExpress.XtraEditors.LabelControl();
            this.mtxtRG = new DevExpress.XtraEditors.TextEdit();
            this.mlblCNH = new DevExpress.XtraEditors.LabelControl();
            this.mtxtCNH = new DevExpress.XtraEditors.TextEdit();
            this.mlblRota = new DevExpress.XtraEditors.LabelControl();
            this.mluRota = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mdtAcessoInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.mdtAcessoFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.mckPermiteTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.ckAdministrador = new DevExpress.XtraEditors.CheckEdit();
            this.mlblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.mrtxtObservacoes = new System.Windows.Forms.RichTextBox();
            this.mgpFoto = new DevExpress.XtraEditors.GroupControl();
            this.mpbxMorador = new System.Windows.Forms.PictureBox();
            this.mbtnCarregaFoto = new DevExpress.XtraEditors.SimpleButton();
            this.mbtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.mbtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.mbtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.mgcMoradores = new DevExpress.XtraGrid.GridControl();
            this.BSMorador = new System.Windows.Forms.BindingSource(this.components);
            this.mgvMoradores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteTerceiros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpFuncionarios = new DevExpress.XtraTab.XtraTabPage();
            this.tlpFuncionarios = new System.Windows.Forms.TableLayoutPanel();
            this.fpnlFuncionario = new DevExpress.XtraEditors.PanelControl();
            this.flblNome = new DevExpress.XtraEditors.LabelControl();
            this.ftxtNome = new DevExpress.XtraEditors.TextEdit();
            this.flblTipo = new DevExpress.XtraEditors.LabelControl();
            this.fcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.flblNascimento = new DevExpress.XtraEditors.LabelControl();
            this.fdtNascimento = new DevExpress.XtraEditors.DateEdit();
            this.flblEmail = new DevExpress.XtraEditors.LabelControl();
            this.ftxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.flblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.ftxtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.flblCelular = new DevExpress.XtraEditors.LabelControl();
            this.ftxtCelular = new DevExpress.XtraEditors.TextEdit();
            this.flblRecado = new DevExpress.XtraEditors.LabelControl();
            this.ftxtRecado = new DevExpress.XtraEditors.TextEdit();
            this.flblCPF = new DevExpress.XtraEditors.LabelControl();
            this.ftxtCPF = new DevExpress.XtraEditors.TextEdit();
            this.flblRG = new DevExpress.XtraEditors.LabelControl();
            this.ftxtRG = new DevExpress.XtraEditors.TextEdit();
            this.flblCNH = new DevExpress.XtraEditors.LabelControl();
            this.ftxtCNH = new DevExpress.XtraEditors.TextEdit();
            this.flblRota = new DevExpress.XtraEditors.LabelControl();
            this.fluRota = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fdtAcessoInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.fdtAcessoFinal = new DevExpress.XtraEditors.DateEdit();
            this.fckPermiteTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.fckUtilizaCarona = new DevExpress.XtraEditors.CheckEdit();
            this.flblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.frtxtObservacoes = new System.Windows.Forms.RichTextBox();
            this.fgpFoto = new DevExpress.XtraEditors.GroupControl();
            this.fpbxFuncionario = new System.Windows.Forms.PictureBox();
            this.fbtnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.fbtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.fbtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.fbtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.fgcFuncionario = new DevExpress.XtraGrid.GridControl();
            this.BSFuncionario = new System.Windows.Forms.BindingSource(this.components);
            this.fgvFuncionario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPessoa1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteTerceiros1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpAutorizados = new DevExpress.XtraTab.XtraTabPage();
            this.tlpAutorizados = new System.Windows.Forms.TableLayoutPanel();
            this.apnlAutorizado = new DevExpress.XtraEditors.PanelControl();
            this.alblNome = new DevExpress.XtraEditors.LabelControl();
            this.atxtNome = new DevExpress.XtraEditors.TextEdit();
            this.alblTipo = new DevExpress.XtraEditors.LabelControl();
            this.acbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.alblNascimento = new DevExpress.XtraEditors.LabelControl();
            this.adtNascimento = new DevExpress.XtraEditors.DateEdit();
            this.alblEmail = new DevExpress.XtraEditors.LabelControl();
            this.atxtEmail = new DevExpress.XtraEditors.TextEdit();
            this.alblTelefone = new DevExpress.XtraEditors.LabelControl();
            this.atxtTelefone = new DevExpress.XtraEditors.TextEdit();
            this.alblCelular = new DevExpress.XtraEditors.LabelControl();
            this.atxtCelular = new DevExpress.XtraEditors.TextEdit();
            this.alblRecado = new DevExpress.XtraEditors.LabelControl();
            this.atxtRecado = new DevExpress.XtraEditors.TextEdit();
            this.alblCPF = new DevExpress.XtraEditors.LabelControl();
            this.atxtCPF = new DevExpress.XtraEditors.TextEdit();
            this.alblRG = new DevExpress.XtraEditors.LabelControl();
            this.atxtRG = new DevExpress.XtraEditors.TextEdit();
            this.alblCNH = new DevExpress.XtraEditors.LabelControl();
            this.atxtCNH = new DevExpress.XtraEditors.TextEdit();
            this.alblRota = new DevExpress.XtraEditors.LabelControl();
            this.aluRota = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.adtAcessoInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.adtAcessoFinal = new DevExpress.XtraEditors.DateEdit();
            this.ackPermiteTerceiros = new DevExpress.XtraEditors.CheckEdit();
            this.ackUtilizaCarona = new DevExpress.XtraEditors.CheckEdit();
            this.alblObservacoes = new DevExpress.XtraEditors.LabelControl();
            this.artxtObservacoes = new System.Windows.Forms.RichTextBox();
            this.agpFoto = new DevExpress.XtraEditors.GroupControl();
            this.apbxAutorizado = new System.Windows.Forms.PictureBox();
            this.abtnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.abtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.abtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.abtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.agcAutorizado = new DevExpress.XtraGrid.GridControl();
            this.BSAutorizado = new System.Windows.Forms.BindingSource(this.components);
            this.agvAutorizado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPessoa2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCadastro2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPessoa2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataNascimento2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCelular2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNH2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermiteTerceiros2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacoes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpVeiculos = new DevExpress.XtraTab.XtraTabPage();
            this.vtlpVeiculos = new System.Windows.Forms.TableLayoutPanel();
            this.vpnlVeiculos = new DevExpress.XtraEditors.PanelControl();
            this.vlblMarca = new DevExpress.XtraEditors.LabelControl();
            this.vtxtMarca = new DevExpress.XtraEditors.TextEdit();
            this.vlblModelo = new DevExpress.XtraEditors.LabelControl();
            this.vtxtModelo = new DevExpress.XtraEditors.TextEdit();
            this.vlblCor = new DevExpress.XtraEditors.LabelControl();
            this.vtxtCor = new DevExpress.XtraEditors.TextEdit();
            this.vlblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.vtxtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.vluRota = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.vdtAcessoInicial = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.vdtAcessoFinal = new DevExpress.XtraEditors.DateEdit();
            this.vgpFoto = new DevExpress.XtraEditors.GroupControl();
            this.vpbxVeiculos = new System.Windows.Forms.PictureBox();
            this.vbtnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.vbtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.vbtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.vbtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.vgcVeiculos = new DevExpress.XtraGrid.GridControl();
            this.BSVeiculo = new System.Windows.Forms.BindingSource(this.components);
            this.vgvVeiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoRota3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSCondPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoVeiculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDScondBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBloco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidadeAcessoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidadeAcessoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpPets = new DevExpress.XtraTab.XtraTabPage();
            this.btlpPets = new System.Windows.Forms.TableLayoutPanel();
            this.ppnlPets = new DevExpress.XtraEditors.PanelControl();
            this.plblTipo = new DevExpress.XtraEditors.LabelControl();
            this.pcbxTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.plblEspecie = new DevExpress.XtraEditors.LabelControl();
            this.ptxtEspecie = new DevExpress.XtraEditors.TextEdit();
            this.plblNome = new DevExpress.XtraEditors.LabelControl();
            this.ptxtNome = new DevExpress.XtraEditors.TextEdit();
            this.plblPorte = new DevExpress.XtraEditors.LabelControl();
            this.pcbxPorte = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pgpFoto = new DevExpress.XtraEditors.GroupControl();
            this.ppbxPet = new System.Windows.Forms.PictureBox();
            this.pbtnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.pbtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pgcPets = new DevExpress.XtraGrid.GridControl();
            this.BSPet = new System.Windows.Forms.BindingSource(this.components);
            this.pgvPets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtpBicicletas = new DevExpress.XtraTab.XtraTabPage();
            this.btlpBicicleta = new System.Windows.Forms.TableLayoutPanel();
            this.bpnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.blblMarca = new DevExpress.XtraEditors.LabelControl();
            this.btxtMarca = new DevExpress.XtraEditors.TextEdit();
            this.blblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.btxtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.blblCor = new DevExpress.XtraEditors.LabelControl();
            this.btxtCor = new DevExpress.XtraEditors.TextEdit();
            this.bgpFoto = new DevExpress.XtraEditors.GroupControl();
            this.bpbxImagem = new System.Windows.Forms.PictureBox();
            this.bbtnCarregarFoto = new DevExpress.XtraEditors.SimpleButton();
            this.bbtnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.bbtnLimpar = new DevExpress.XtraEditors.SimpleButton();
            this.bbtnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.bgcBicicleta = new DevExpress.XtraGrid.GridControl();
            this.BSBicicletaDTO = new System.Windows.Forms.BindingSource(this.components);
            this.bgvBicicleta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoBicicleta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidade5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarca1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoImagem5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCCVeicResp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tlpPrincipal.SuspendLayout();
            this.tlpBotoesUnidade.SuspendLayout();
            this.xtcUnidades.SuspendLayout();
            this.xtpMoradores.SuspendLayout();
            this.tlpMoradores.SuspendLayout();
            this.mpnlMorador.SuspendLayout();
            this.xtpFuncionarios.SuspendLayout();
            this.tlpFuncionarios.SuspendLayout();
            this.fpnlFuncionario.SuspendLayout();
            this.xtpAutorizados.SuspendLayout();
            this.tlpAutorizados.SuspendLayout();
            this.apnlAutorizado.SuspendLayout();
            this.xtpVeiculos.SuspendLayout();
            this.vtlpVeiculos.SuspendLayout();
            this.vpnlVeiculos.SuspendLayout();
            this.xtpPets.SuspendLayout();
            this.btlpPets.SuspendLayout();
            this.ppnlPets.SuspendLayout();
            this.xtpBicicletas.SuspendLayout();
            this.btlpBicicleta.SuspendLayout();
            this.bpnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.ColumnCount = 1;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Controls.Add(this.tlpBotoesUnidade, 0, 0);
            this.tlpPrincipal.Controls.Add(this.xtcUnidades, 0, 1);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tlpBotoesUnidade
            // 
            this.tlpBotoesUnidade.ColumnCount = 6;
            this.tlpBotoesUnidade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpBotoesUnidade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpBotoesUnidade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpBotoesUnidade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpBotoesUnidade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpBotoesUnidade.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotoesUnidade.Controls.Add(this.lblUnidade, 0, 0);
            this.tlpBotoesUnidade.Controls.Add(this.txtUnidade, 1, 0);
            this.tlpBotoesUnidade.Controls.Add(this.btnBuscarUnidade, 2, 0);
            this.tlpBotoesUnidade.Controls.Add(this.ubtnSalvar, 3, 0);
            this.tlpBotoesUnidade.Controls.Add(this.ubtnExcluir, 4, 0);
            this.tlpBotoesUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotoesUnidade.Name = "tlpBotoesUnidade";
            this.tlpBotoesUnidade.RowCount = 1;
            this.tlpBotoesUnidade.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // lblUnidade
            // 
            this.lblUnidade.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Text = "Unidade:";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Properties.MaxLength = 10;
            this.txtUnidade.TabIndex = 0;
            this.txtUnidade.EditValueChanged += new System.EventHandler(this.txtUnidade_EditValueChanged);
            this.txtUnidade.Validating += new System.ComponentModel.CancelEventHandler(this.txtUnidade_Validating);
            // 
            // btnBuscarUnidade
            // 
            this.btnBuscarUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBuscarUnidade.Name = "btnBuscarUnidade";
            this.btnBuscarUnidade.Text = "BUSCAR";
            this.btnBuscarUnidade.Click += new System.EventHandler(this.btnBuscarUnidade_Click);
            // 
            // ubtnSalvar
            // 
            this.ubtnSalvar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnSalvar.Name = "ubtnSalvar";
            this.ubtnSalvar.Text = "SALVAR";
            this.ubtnSalvar.Click += new System.EventHandler(this.ubtnSalvar_Click);
            // 
            // ubtnExcluir
            // 
            this.ubtnExcluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ubtnExcluir.Name = "ubtnExcluir";
            this.ubtnExcluir.Text = "EXCLUIR";
            this.ubtnExcluir.Click += new System.EventHandler(this.ubtnExcluir_Click);
            // 
            // xtcUnidades
            // 
            this.xtcUnidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcUnidades.Name = "xtcUnidades";
            this.xtcUnidades.SelectedTabPage = this.xtpMoradores;
            this.xtcUnidades.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpMoradores,
            this.xtpFuncionarios,
            this.xtpAutorizados,
            this.xtpVeiculos,
            this.xtpPets,
            this.xtpBicicletas});
            // 
            // xtpMoradores
            // 
            this.xtpMoradores.Controls.Add(this.tlpMoradores);
            this.xtpMoradores.Name = "xtpMoradores";
            this.xtpMoradores.Text = "MORADORES";
            // 
            // tlpMoradores
            // 
            this.tlpMoradores.ColumnCount = 2;
            this.tlpMoradores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.tlpMoradores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMoradores.Controls.Add(this.mpnlMorador, 0, 0);
            this.tlpMoradores.Controls.Add(this.mgcMoradores, 1, 0);
            this.tlpMoradores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMoradores.Name = "tlpMoradores";
            this.tlpMoradores.RowCount = 1;
            this.tlpMoradores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // mpnlMorador
            // 
            this.mpnlMorador.Controls.Add(this.mlblNome);
            this.mpnlMorador.Controls.Add(this.mtxtNome);
            this.mpnlMorador.Controls.Add(this.mlblTipo);
            this.mpnlMorador.Controls.Add(this.mcbxTipo);
            this.mpnlMorador.Controls.Add(this.mlblDataNasc);
            this.mpnlMorador.Controls.Add(this.mdtNascimento);
            this.mpnlMorador.Controls.Add(this.mlblEmail);
            this.mpnlMorador.Controls.Add(this.mtxtEmail);
            this.mpnlMorador.Controls.Add(this.mlblTelefone);
            this.mpnlMorador.Controls.Add(this.mtxtTelefone);
            this.mpnlMorador.Controls.Add(this.mlblCelular);
            this.mpnlMorador.Controls.Add(this.mtxtCelular);
            this.mpnlMorador.Controls.Add(this.mlblRecado);
            this.mpnlMorador.Controls.Add(this.mtxtRecado);
            this.mpnlMorador.Controls.Add(this.mlblCPF);
            this.mpnlMorador.Controls.Add(this.mtxtCPF);
            this.mpnlMorador.Controls.Add(this.mlblRG);
            this.mpnlMorador.Controls.Add(this.mtxtRG);
            this.mpnlMorador.Controls.Add(this.mlblCNH);
            this.mpnlMorador.Controls.Add(this.mtxtCNH);
            this.mpnlMorador.Controls.Add(this.mlblRota);
            this.mpnlMorador.Controls.Add(this.mluRota);
            this.mpnlMorador.Controls.Add(this.labelControl2);
            this.mpnlMorador.Controls.Add(this.mdtAcessoInicial);
            this.mpnlMorador.Controls.Add(this.labelControl3);
            this.mpnlMorador.Controls.Add(this.mdtAcessoFinal);
            this.mpnlMorador.Controls.Add(this.lblStatus);
            this.mpnlMorador.Controls.Add(this.txtStatus);
            this.mpnlMorador.Controls.Add(this.mckPermiteTerceiros);
            this.mpnlMorador.Controls.Add(this.ckAdministrador);
            this.mpnlMorador.Controls.Add(this.mlblObservacoes);
            this.mpnlMorador.Controls.Add(this.mrtxtObservacoes);
            this.mpnlMorador.Controls.Add(this.mgpFoto);
            this.mpnlMorador.Controls.Add(this.mbtnCarregaFoto);
            this.mpnlMorador.Controls.Add(this.mbtnSalvar);
            this.mpnlMorador.Controls.Add(this.mbtnLimpar);
            this.mpnlMorador.Controls.Add(this.mbtnExcluir);
            this.mpnlMorador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpnlMorador.Name = "mpnlMorador";
            this.mpnlMorador.Paint += new System.Windows.Forms.PaintEventHandler(this.mpnlMorador_Paint);
            // 
            // mlblNome
            // 
            this.mlblNome.Location = new System.Drawing.Point(12, 15);
            this.mlblNome.Name = "mlblNome";
            this.mlblNome.Text = "Nome:";
            // 
            // mtxtNome
            // 
            this.mtxtNome.Location = new System.Drawing.Point(110, 12);
            this.mtxtNome.Name = "mtxtNome";
            this.mtxtNome.Size = new System.Drawing.Size(270, 20);
            this.mtxtNome.TabIndex = 0;
            // 
            // mlblTipo
            // 
            this.mlblTipo.Location = new System.Drawing.Point(12, 41);
            this.mlblTipo.Name = "mlblTipo";
            this.mlblTipo.Text = "Tipo:";
            // 
            // mcbxTipo
            // 
            this.mcbxTipo.Location = new System.Drawing.Point(110, 38);
            this.mcbxTipo.Name = "mcbxTipo";
            this.mcbxTipo.Properties.Items.AddRange(new object[] {
            "Titular",
            "Dependente"});
            this.mcbxTipo.Size = new System.Drawing.Size(270, 20);
            this.mcbxTipo.TabIndex = 1;
            // 
            // mlblDataNasc
            // 
            this.mlblDataNasc.Location = new System.Drawing.Point(12, 67);
            this.mlblDataNasc.Name = "mlblDataNasc";
            this.mlblDataNasc.Text = "Nascimento:";
            // 
            // mdtNascimento
            // 
            this.mdtNascimento.Location = new System.Drawing.Point(110, 64);
            this.mdtNascimento.Name = "mdtNascimento";
            this.mdtNascimento.Size = new System.Drawing.Size(270, 20);
            this.mdtNascimento.TabIndex = 2;
            // 
            // mlblEmail
            // 
            this.mlblEmail.Location = new System.Drawing.Point(12, 93);
            this.mlblEmail.Name = "mlblEmail";
            this.mlblEmail.Text = "E-mail:";
            // 
            // mtxtEmail
            // 
            this.mtxtEmail.Location = new System.Drawing.Point(110, 90);
            this.mtxtEmail.Name = "mtxtEmail";
            this.mtxtEmail.Size = new System.Drawing.Size(270, 20);
            this.mtxtEmail.TabIndex = 3;
            // 
            // mlblTelefone
            // 
            this.mlblTelefone.Location = new System.Drawing.Point(12, 119);
            this.mlblTelefone.Name = "mlblTelefone";
            this.mlblTelefone.Text = "Telefone:";
            // 
            // mtxtTelefone
            // 
            this.mtxtTelefone.Location = new System.Drawing.Point(110, 116);
            this.mtxtTelefone.Name = "mtxtTelefone";
            this.mtxtTelefone.Size = new System.Drawing.Size(270, 20);
            this.mtxtTelefone.TabIndex = 4;
            // 
            // mlblCelular
            // 
            this.mlblCelular.Location = new System.Drawing.Point(12, 145);
            this.mlblCelular.Name = "mlblCelular";
            this.mlblCelular.Text = "Celular:";
            // 
            // mtxtCelular
            // 
            this.mtxtCelular.Location = new System.Drawing.Point(110, 142);
            this.mtxtCelular.Name = "mtxtCelular";
            this.mtxtCelular.Size = new System.Drawing.Size(270, 20);
            this.mtxtCelular.TabIndex = 5;
            this.mtxtCelular.Enter += new System.EventHandler(this.mtxtCelular_Enter);
            // 
            // mlblRecado
            // 
            this.mlblRecado.Location = new System.Drawing.Point(12, 171);
            this.mlblRecado.Name = "mlblRecado";
            this.mlblRecado.Text = "Recado:";
            // 
            // mtxtRecado
            // 
            this.mtxtRecado.Location = new System.Drawing.Point(110, 168);
            this.mtxtRecado.Name = "mtxtRecado";
            this.mtxtRecado.Size = new System.Drawing.Size(270, 20);
            this.mtxtRecado.TabIndex = 6;
            // 
            // mlblCPF
            // 
            this.mlblCPF.Location = new System.Drawing.Point(12, 197);
            this.mlblCPF.Name = "mlblCPF";
            this.mlblCPF.Text = "CPF:";
            // 
            // mtxtCPF
            // 
            this.mtxtCPF.Location = new System.Drawing.Point(110, 194);
            this.mtxtCPF.Name = "mtxtCPF";
            this.mtxtCPF.Size = new System.Drawing.Size(270, 20);
            this.mtxtCPF.TabIndex = 7;
            this.mtxtCPF.EditValueChanged += new System.EventHandler(this.mtxtCPF_EditValueChanged);
            // 
            // mlblRG
            // 
            this.mlblRG.Location = new System.Drawing.Point(12, 223);
            this.mlblRG.Name = "mlblRG";
            this.mlblRG.Text = "RG:";
            // 
            // mtxtRG
            // 
            this.mtxtRG.Location = new System.Drawing.Point(110, 220);
            this.mtxtRG.Name = "mtxtRG";
            this.mtxtRG.Size = new System.Drawing.Size(270, 20);
            this.mtxtRG.TabIndex = 8;
            // 
            // mlblCNH
            // 
            this.mlblCNH.Location = new System.Drawing.Point(12, 249);
            this.mlblCNH.Name = "mlblCNH";
            this.mlblCNH.Text = "CNH:";
            // 
            // mtxtCNH
            // 
            this.mtxtCNH.Location = new System.Drawing.Point(110, 246);
            this.mtxtCNH.Name = "mtxtCNH";
            this.mtxtCNH.Size = new System.Drawing.Size(270, 20);
            this.mtxtCNH.TabIndex = 9;
            // 
            // mlblRota
            // 
            this.mlblRota.Location = new System.Drawing.Point(12, 275);
            this.mlblRota.Name = "mlblRota";
            this.mlblRota.Text = "Rota:";
            // 
            // mluRota
            // 
            this.mluRota.Location = new System.Drawing.Point(110, 272);
            this.mluRota.Name = "mluRota";
            this.mluRota.Properties.DisplayMember = "Descricao";
            this.mluRota.Properties.NullText = "";
            this.mluRota.Properties.ValueMember = "CodigoRota";
            this.mluRota.Size = new System.Drawing.Size(270, 20);
            this.mluRota.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 301);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Acesso inicial:";
            // 
            // mdtAcessoInicial
            // 
            this.mdtAcessoInicial.Location = new System.Drawing.Point(110, 298);
            this.mdtAcessoInicial.Name = "mdtAcessoInicial";
            this.mdtAcessoInicial.Size = new System.Drawing.Size(270, 20);
            this.mdtAcessoInicial.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 327);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Acesso final:";
            // 
            // mdtAcessoFinal
            // 
            this.mdtAcessoFinal.Location = new System.Drawing.Point(110, 324);
            this.mdtAcessoFinal.Name = "mdtAcessoFinal";
            this.mdtAcessoFinal.Size = new System.Drawing.Size(270, 20);
            this.mdtAcessoFinal.TabIndex = 12;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 353);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status:";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(110, 350);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(270, 20);
            this.txtStatus.TabIndex = 13;
            // 
            // mckPermiteTerceiros
            // 
            this.mckPermiteTerceiros.Location = new System.Drawing.Point(108, 376);
            this.mckPermiteTerceiros.Name = "mckPermiteTerceiros";
            this.mckPermiteTerceiros.Properties.Caption = "Permite terceiros";
            this.mckPermiteTerceiros.Size = new System.Drawing.Size(270, 20);
            this.mckPermiteTerceiros.TabIndex = 14;
            // 
            // ckAdministrador
            // 
            this.ckAdministrador.Location = new System.Drawing.Point(108, 402);
            this.ckAdministrador.Name = "ckAdministrador";
            this.ckAdministrador.Properties.Caption = "Administrador";
            this.ckAdministrador.Size = new System.Drawing.Size(270, 20);
            this.ckAdministrador.TabIndex = 15;
            // 
            // mlblObservacoes
            // 
            this.mlblObservacoes.Location = new System.Drawing.Point(12, 431);
            this.mlblObservacoes.Name = "mlblObservacoes";
            this.mlblObservacoes.Text = "Observações:";
            // 
            // mrtxtObservacoes
            // 
            this.mrtxtObservacoes.Location = new System.Drawing.Point(110, 428);
            this.mrtxtObservacoes.Name = "mrtxtObservacoes";
            this.mrtxtObservacoes.Size = new System.Drawing.Size(270, 60);
            this.mrtxtObservacoes.TabIndex = 16;
            this.mrtxtObservacoes.Text = "";
            // 
            // mgpFoto
            // 
            this.mgpFoto.Controls.Add(this.mpbxMorador);
            this.mgpFoto.Location = new System.Drawing.Point(395, 12);
            this.mgpFoto.Name = "mgpFoto";
            this.mgpFoto.Size = new System.Drawing.Size(160, 180);
            this.mgpFoto.Text = "FOTO";
            // 
            // mpbxMorador
            // 
            this.mpbxMorador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbxMorador.Name = "mpbxMorador";
            this.mpbxMorador.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mpbxMorador.TabStop = false;
            // 
            // mbtnCarregaFoto
            // 
            this.mbtnCarregaFoto.Location = new System.Drawing.Point(395, 198);
            this.mbtnCarregaFoto.Name = "mbtnCarregaFoto";
            this.mbtnCarregaFoto.Size = new System.Drawing.Size(160, 26);
            this.mbtnCarregaFoto.Text = "CARREGAR FOTO";
            this.mbtnCarregaFoto.Click += new System.EventHandler(this.mbtnCarregaFoto_Click);
            // 
            // mbtnSalvar
            // 
            this.mbtnSalvar.Location = new System.Drawing.Point(110, 508);
            this.mbtnSalvar.Name = "mbtnSalvar";
            this.mbtnSalvar.Size = new System.Drawing.Size(90, 26);
            this.mbtnSalvar.Text = "SALVAR";
            this.mbtnSalvar.Click += new System.EventHandler(this.mbtnSalvar_Click);
            // 
            // mbtnLimpar
            // 
            this.mbtnLimpar.Location = new System.Drawing.Point(205, 508);
            this.mbtnLimpar.Name = "mbtnLimpar";
            this.mbtnLimpar.Size = new System.Drawing.Size(90, 26);
            this.mbtnLimpar.Text = "LIMPAR";
            this.mbtnLimpar.Click += new System.EventHandler(this.mbtnLimpar_Click);
            // 
            // mbtnExcluir
            // 
            this.mbtnExcluir.Location = new System.Drawing.Point(300, 508);
            this.mbtnExcluir.Name = "mbtnExcluir";
            this.mbtnExcluir.Size = new System.Drawing.Size(90, 26);
            this.mbtnExcluir.Text = "EXCLUIR";
            this.mbtnExcluir.Click += new System.EventHandler(this.mbtnExcluir_Click);
            // 
            // mgcMoradores
            // 
            this.mgcMoradores.DataSource = this.BSMorador;
            this.mgcMoradores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mgcMoradores.MainView = this.mgvMoradores;
            this.mgcMoradores.Name = "mgcMoradores";
            this.mgcMoradores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mgvMoradores});
            // 
            // mgvMoradores
            // 
            this.mgvMoradores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa,
            this.colCodigoCliente,
            this.colUnidade,
            this.colTipoCadastro,
            this.colNome,
            this.colCodigoImagem,
            this.colTipoPessoa,
            this.colEmail,
            this.colDataNascimento,
            this.colTelefone,
            this.colCelular,
            this.colRecado,
            this.colCPF,
            this.colRG,
            this.colCNH,
            this.colCodigoRota,
            this.colPermiteTerceiros,
            this.colObservacoes});
            this.mgvMoradores.GridControl = this.mgcMoradores;
            this.mgvMoradores.Name = "mgvMoradores";
            this.mgvMoradores.OptionsBehavior.Editable = false;
            this.mgvMoradores.OptionsView.ShowGroupPanel = false;
            this.mgvMoradores.OptionsView.ShowViewCaption = true;
            this.mgvMoradores.ViewCaption = "LISTA DE MORADORES";
            this.mgvMoradores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.mgvMoradores_RowClick);
            this.mgvMoradores.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mgvMoradores_RowStyle);
            // 
            // colCodigoPessoa
            // 
            this.colCodigoPessoa.FieldName = "CodigoPessoa";
            this.colCodigoPessoa.Name = "colCodigoPessoa";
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
            // colTipoCadastro
            // 
            this.colTipoCadastro.FieldName = "TipoCadastro";
            this.colTipoCadastro.Name = "colTipoCadastro";
            // 
            // colNome
            // 
            this.colNome.Caption = "Nome";
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colCodigoImagem
            // 
            this.colCodigoImagem.FieldName = "CodigoImagem";
            this.colCodigoImagem.Name = "colCodigoImagem";
            // 
            // colTipoPessoa
            // 
            this.colTipoPessoa.Caption = "Tipo";
            this.colTipoPessoa.FieldName = "TipoPessoa";
            this.colTipoPessoa.Name = "colTipoPessoa";
            this.colTipoPessoa.Visible = true;
            this.colTipoPessoa.VisibleIndex = 1;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // colDataNascimento
            // 
            this.colDataNascimento.FieldName = "DataNascimento";
            this.colDataNascimento.Name = "colDataNascimento";
            // 
            // colTelefone
            // 
            this.colTelefone.FieldName = "Telefone";
            this.colTelefone.Name = "colTelefone";
            // 
            // colCelular
            // 
            this.colCelular.Caption = "Celular";
            this.colCelular.FieldName = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.Visible = true;
            this.colCelular.VisibleIndex = 2;
            // 
            // colRecado
            // 
            this.colRecado.FieldName = "Recado";
            this.colRecado.Name = "colRecado";
            // 
            // colCPF
            // 
            this.colCPF.Caption = "CPF";
            this.colCPF.FieldName = "CPF";
            this.colCPF.Name = "colCPF";
            this.colCPF.Visible = true;
            this.colCPF.VisibleIndex = 3;
            // 
            // colRG
            // 
            this.colRG.Caption = "RG";
            this.colRG.FieldName = "RG";
            this.colRG.Name = "colRG";
            this.colRG.Visible = true;
            this.colRG.VisibleIndex = 4;
            // 
            // colCNH
            // 
            this.colCNH.FieldName = "CNH";
            this.colCNH.Name = "colCNH";
            // 
            // colCodigoRota
            // 
            this.colCodigoRota.FieldName = "CodigoRota";
            this.colCodigoRota.Name = "colCodigoRota";
            // 
            // colPermiteTerceiros
            // 
            this.colPermiteTerceiros.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros.Name = "colPermiteTerceiros";
            // 
            // colObservacoes
            // 
            this.colObservacoes.FieldName = "Observacoes";
            this.colObservacoes.Name = "colObservacoes";
            // 
            // xtpFuncionarios
            // 
            this.xtpFuncionarios.Controls.Add(this.tlpFuncionarios);
            this.xtpFuncionarios.Name = "xtpFuncionarios";
            this.xtpFuncionarios.Text = "FUNCIONÁRIOS";
            // 
            // tlpFuncionarios
            // 
            this.tlpFuncionarios.ColumnCount = 2;
            this.tlpFuncionarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.tlpFuncionarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFuncionarios.Controls.Add(this.fpnlFuncionario, 0, 0);
            this.tlpFuncionarios.Controls.Add(this.fgcFuncionario, 1, 0);
            this.tlpFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFuncionarios.Name = "tlpFuncionarios";
            this.tlpFuncionarios.RowCount = 1;
            this.tlpFuncionarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // fpnlFuncionario
            // 
            this.fpnlFuncionario.Controls.Add(this.flblNome);
            this.fpnlFuncionario.Controls.Add(this.ftxtNome);
            this.fpnlFuncionario.Controls.Add(this.flblTipo);
            this.fpnlFuncionario.Controls.Add(this.fcbxTipo);
            this.fpnlFuncionario.Controls.Add(this.flblNascimento);
            this.fpnlFuncionario.Controls.Add(this.fdtNascimento);
            this.fpnlFuncionario.Controls.Add(this.flblEmail);
            this.fpnlFuncionario.Controls.Add(this.ftxtEmail);
            this.fpnlFuncionario.Controls.Add(this.flblTelefone);
            this.fpnlFuncionario.Controls.Add(this.ftxtTelefone);
            this.fpnlFuncionario.Controls.Add(this.flblCelular);
            this.fpnlFuncionario.Controls.Add(this.ftxtCelular);
            this.fpnlFuncionario.Controls.Add(this.flblRecado);
            this.fpnlFuncionario.Controls.Add(this.ftxtRecado);
            this.fpnlFuncionario.Controls.Add(this.flblCPF);
            this.fpnlFuncionario.Controls.Add(this.ftxtCPF);
            this.fpnlFuncionario.Controls.Add(this.flblRG);
            this.fpnlFuncionario.Controls.Add(this.ftxtRG);
            this.fpnlFuncionario.Controls.Add(this.flblCNH);
            this.fpnlFuncionario.Controls.Add(this.ftxtCNH);
            this.fpnlFuncionario.Controls.Add(this.flblRota);
            this.fpnlFuncionario.Controls.Add(this.fluRota);
            this.fpnlFuncionario.Controls.Add(this.labelControl5);
            this.fpnlFuncionario.Controls.Add(this.fdtAcessoInicial);
            this.fpnlFuncionario.Controls.Add(this.labelControl4);
            this.fpnlFuncionario.Controls.Add(this.fdtAcessoFinal);
            this.fpnlFuncionario.Controls.Add(this.fckPermiteTerceiros);
            this.fpnlFuncionario.Controls.Add(this.fckUtilizaCarona);
            this.fpnlFuncionario.Controls.Add(this.flblObservacoes);
            this.fpnlFuncionario.Controls.Add(this.frtxtObservacoes);
            this.fpnlFuncionario.Controls.Add(this.fgpFoto);
            this.fpnlFuncionario.Controls.Add(this.fbtnCarregarFoto);
            this.fpnlFuncionario.Controls.Add(this.fbtnSalvar);
            this.fpnlFuncionario.Controls.Add(this.fbtnLimpar);
            this.fpnlFuncionario.Controls.Add(this.fbtnExcluir);
            this.fpnlFuncionario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpnlFuncionario.Name = "fpnlFuncionario";
            // 
            // flblNome
            // 
            this.flblNome.Location = new System.Drawing.Point(12, 15);
            this.flblNome.Name = "flblNome";
            this.flblNome.Text = "Nome:";
            // 
            // ftxtNome
            // 
            this.ftxtNome.Location = new System.Drawing.Point(110, 12);
            this.ftxtNome.Name = "ftxtNome";
            this.ftxtNome.Size = new System.Drawing.Size(270, 20);
            this.ftxtNome.TabIndex = 0;
            // 
            // flblTipo
            // 
            this.flblTipo.Location = new System.Drawing.Point(12, 41);
            this.flblTipo.Name = "flblTipo";
            this.flblTipo.Text = "Tipo:";
            // 
            // fcbxTipo
            // 
            this.fcbxTipo.Location = new System.Drawing.Point(110, 38);
            this.fcbxTipo.Name = "fcbxTipo";
            this.fcbxTipo.Properties.Items.AddRange(new object[] {
            "Diarista",
            "Outros"});
            this.fcbxTipo.Size = new System.Drawing.Size(270, 20);
            this.fcbxTipo.TabIndex = 1;
            // 
            // flblNascimento
            // 
            this.flblNascimento.Location = new System.Drawing.Point(12, 67);
            this.flblNascimento.Name = "flblNascimento";
            this.flblNascimento.Text = "Nascimento:";
            // 
            // fdtNascimento
            // 
            this.fdtNascimento.Location = new System.Drawing.Point(110, 64);
            this.fdtNascimento.Name = "fdtNascimento";
            this.fdtNascimento.Size = new System.Drawing.Size(270, 20);
            this.fdtNascimento.TabIndex = 2;
            // 
            // flblEmail
            // 
            this.flblEmail.Location = new System.Drawing.Point(12, 93);
            this.flblEmail.Name = "flblEmail";
            this.flblEmail.Text = "E-mail:";
            // 
            // ftxtEmail
            // 
            this.ftxtEmail.Location = new System.Drawing.Point(110, 90);
            this.ftxtEmail.Name = "ftxtEmail";
            this.ftxtEmail.Size = new System.Drawing.Size(270, 20);
            this.ftxtEmail.TabIndex = 3;
            // 
            // flblTelefone
            // 
            this.flblTelefone.Location = new System.Drawing.Point(12, 119);
            this.flblTelefone.Name = "flblTelefone";
            this.flblTelefone.Text = "Telefone:";
            // 
            // ftxtTelefone
            // 
            this.ftxtTelefone.Location = new System.Drawing.Point(110, 116);
            this.ftxtTelefone.Name = "ftxtTelefone";
            this.ftxtTelefone.Size = new System.Drawing.Size(270, 20);
            this.ftxtTelefone.TabIndex = 4;
            // 
            // flblCelular
            // 
            this.flblCelular.Location = new System.Drawing.Point(12, 145);
            this.flblCelular.Name = "flblCelular";
            this.flblCelular.Text = "Celular:";
            // 
            // ftxtCelular
            // 
            this.ftxtCelular.Location = new System.Drawing.Point(110, 142);
            this.ftxtCelular.Name = "ftxtCelular";
            this.ftxtCelular.Size = new System.Drawing.Size(270, 20);
            this.ftxtCelular.TabIndex = 5;
            this.ftxtCelular.Enter += new System.EventHandler(this.ftxtCelular_Enter);
            // 
            // flblRecado
            // 
            this.flblRecado.Location = new System.Drawing.Point(12, 171);
            this.flblRecado.Name = "flblRecado";
            this.flblRecado.Text = "Recado:";
            // 
            // ftxtRecado
            // 
            this.ftxtRecado.Location = new System.Drawing.Point(110, 168);
            this.ftxtRecado.Name = "ftxtRecado";
            this.ftxtRecado.Size = new System.Drawing.Size(270, 20);
            this.ftxtRecado.TabIndex = 6;
            // 
            // flblCPF
            // 
            this.flblCPF.Location = new System.Drawing.Point(12, 197);
            this.flblCPF.Name = "flblCPF";
            this.flblCPF.Text = "CPF:";
            // 
            // ftxtCPF
            // 
            this.ftxtCPF.Location = new System.Drawing.Point(110, 194);
            this.ftxtCPF.Name = "ftxtCPF";
            this.ftxtCPF.Size = new System.Drawing.Size(270, 20);
            this.ftxtCPF.TabIndex = 7;
            // 
            // flblRG
            // 
            this.flblRG.Location = new System.Drawing.Point(12, 223);
            this.flblRG.Name = "flblRG";
            this.flblRG.Text = "RG:";
            // 
            // ftxtRG
            // 
            this.ftxtRG.Location = new System.Drawing.Point(110, 220);
            this.ftxtRG.Name = "ftxtRG";
            this.ftxtRG.Size = new System.Drawing.Size(270, 20);
            this.ftxtRG.TabIndex = 8;
            // 
            // flblCNH
            // 
            this.flblCNH.Location = new System.Drawing.Point(12, 249);
            this.flblCNH.Name = "flblCNH";
            this.flblCNH.Text = "CNH:";
            // 
            // ftxtCNH
            // 
            this.ftxtCNH.Location = new System.Drawing.Point(110, 246);
            this.ftxtCNH.Name = "ftxtCNH";
            this.ftxtCNH.Size = new System.Drawing.Size(270, 20);
            this.ftxtCNH.TabIndex = 9;
            // 
            // flblRota
            // 
            this.flblRota.Location = new System.Drawing.Point(12, 275);
            this.flblRota.Name = "flblRota";
            this.flblRota.Text = "Rota:";
            // 
            // fluRota
            // 
            this.fluRota.Location = new System.Drawing.Point(110, 272);
            this.fluRota.Name = "fluRota";
            this.fluRota.Properties.DisplayMember = "Descricao";
            this.fluRota.Properties.NullText = "";
            this.fluRota.Properties.ValueMember = "CodigoRota";
            this.fluRota.Size = new System.Drawing.Size(270, 20);
            this.fluRota.TabIndex = 10;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 301);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Acesso inicial:";
            // 
            // fdtAcessoInicial
            // 
            this.fdtAcessoInicial.Location = new System.Drawing.Point(110, 298);
            this.fdtAcessoInicial.Name = "fdtAcessoInicial";
            this.fdtAcessoInicial.Size = new System.Drawing.Size(270, 20);
            this.fdtAcessoInicial.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 327);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Acesso final:";
            // 
            // fdtAcessoFinal
            // 
            this.fdtAcessoFinal.Location = new System.Drawing.Point(110, 324);
            this.fdtAcessoFinal.Name = "fdtAcessoFinal";
            this.fdtAcessoFinal.Size = new System.Drawing.Size(270, 20);
            this.fdtAcessoFinal.TabIndex = 12;
            // 
            // fckPermiteTerceiros
            // 
            this.fckPermiteTerceiros.Location = new System.Drawing.Point(108, 350);
            this.fckPermiteTerceiros.Name = "fckPermiteTerceiros";
            this.fckPermiteTerceiros.Properties.Caption = "Permite terceiros";
            this.fckPermiteTerceiros.Size = new System.Drawing.Size(270, 20);
            this.fckPermiteTerceiros.TabIndex = 13;
            // 
            // fckUtilizaCarona
            // 
            this.fckUtilizaCarona.Location = new System.Drawing.Point(108, 376);
            this.fckUtilizaCarona.Name = "fckUtilizaCarona";
            this.fckUtilizaCarona.Properties.Caption = "Utiliza carona";
            this.fckUtilizaCarona.Size = new System.Drawing.Size(270, 20);
            this.fckUtilizaCarona.TabIndex = 14;
            // 
            // flblObservacoes
            // 
            this.flblObservacoes.Location = new System.Drawing.Point(12, 405);
            this.flblObservacoes.Name = "flblObservacoes";
            this.flblObservacoes.Text = "Observações:";
            // 
            // frtxtObservacoes
            // 
            this.frtxtObservacoes.Location = new System.Drawing.Point(110, 402);
            this.frtxtObservacoes.Name = "frtxtObservacoes";
            this.frtxtObservacoes.Size = new System.Drawing.Size(270, 60);
            this.frtxtObservacoes.TabIndex = 15;
            this.frtxtObservacoes.Text = "";
            // 
            // fgpFoto
            // 
            this.fgpFoto.Controls.Add(this.fpbxFuncionario);
            this.fgpFoto.Location = new System.Drawing.Point(395, 12);
            this.fgpFoto.Name = "fgpFoto";
            this.fgpFoto.Size = new System.Drawing.Size(160, 180);
            this.fgpFoto.Text = "FOTO";
            // 
            // fpbxFuncionario
            // 
            this.fpbxFuncionario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpbxFuncionario.Name = "fpbxFuncionario";
            this.fpbxFuncionario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.fpbxFuncionario.TabStop = false;
            // 
            // fbtnCarregarFoto
            // 
            this.fbtnCarregarFoto.Location = new System.Drawing.Point(395, 198);
            this.fbtnCarregarFoto.Name = "fbtnCarregarFoto";
            this.fbtnCarregarFoto.Size = new System.Drawing.Size(160, 26);
            this.fbtnCarregarFoto.Text = "CARREGAR FOTO";
            this.fbtnCarregarFoto.Click += new System.EventHandler(this.fbtnCarregarFoto_Click);
            // 
            // fbtnSalvar
            // 
            this.fbtnSalvar.Location = new System.Drawing.Point(110, 482);
            this.fbtnSalvar.Name = "fbtnSalvar";
            this.fbtnSalvar.Size = new System.Drawing.Size(90, 26);
            this.fbtnSalvar.Text = "SALVAR";
            this.fbtnSalvar.Click += new System.EventHandler(this.fbtnSalvar_Click);
            // 
            // fbtnLimpar
            // 
            this.fbtnLimpar.Location = new System.Drawing.Point(205, 482);
            this.fbtnLimpar.Name = "fbtnLimpar";
            this.fbtnLimpar.Size = new System.Drawing.Size(90, 26);
            this.fbtnLimpar.Text = "LIMPAR";
            this.fbtnLimpar.Click += new System.EventHandler(this.fbtnLimpar_Click);
            // 
            // fbtnExcluir
            // 
            this.fbtnExcluir.Location = new System.Drawing.Point(300, 482);
            this.fbtnExcluir.Name = "fbtnExcluir";
            this.fbtnExcluir.Size = new System.Drawing.Size(90, 26);
            this.fbtnExcluir.Text = "EXCLUIR";
            this.fbtnExcluir.Click += new System.EventHandler(this.fbtnExcluir_Click);
            // 
            // fgcFuncionario
            // 
            this.fgcFuncionario.DataSource = this.BSFuncionario;
            this.fgcFuncionario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgcFuncionario.MainView = this.fgvFuncionario;
            this.fgcFuncionario.Name = "fgcFuncionario";
            this.fgcFuncionario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fgvFuncionario});
            // 
            // fgvFuncionario
            // 
            this.fgvFuncionario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa1,
            this.colCodigoCliente3,
            this.colUnidade3,
            this.colTipoCadastro1,
            this.colNome2,
            this.colCodigoImagem3,
            this.colTipoPessoa1,
            this.colEmail1,
            this.colDataNascimento1,
            this.colTelefone1,
            this.colCelular1,
            this.colRecado1,
            this.colCPF1,
            this.colRG1,
            this.colCNH1,
            this.colCodigoRota1,
            this.colPermiteTerceiros1,
            this.colObservacoes1});
            this.fgvFuncionario.GridControl = this.fgcFuncionario;
            this.fgvFuncionario.Name = "fgvFuncionario";
            this.fgvFuncionario.OptionsBehavior.Editable = false;
            this.fgvFuncionario.OptionsView.ShowGroupPanel = false;
            this.fgvFuncionario.OptionsView.ShowViewCaption = true;
            this.fgvFuncionario.ViewCaption = "LISTA DE FUNCIONÁRIOS";
            this.fgvFuncionario.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.fgvFuncionario_RowClick);
            this.fgvFuncionario.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.fgvFuncionario_RowStyle);
            // 
            // colCodigoPessoa1
            // 
            this.colCodigoPessoa1.FieldName = "CodigoPessoa";
            this.colCodigoPessoa1.Name = "colCodigoPessoa1";
            // 
            // colCodigoCliente3
            // 
            this.colCodigoCliente3.FieldName = "CodigoCliente";
            this.colCodigoCliente3.Name = "colCodigoCliente3";
            // 
            // colUnidade3
            // 
            this.colUnidade3.FieldName = "Unidade";
            this.colUnidade3.Name = "colUnidade3";
            // 
            // colTipoCadastro1
            // 
            this.colTipoCadastro1.FieldName = "TipoCadastro";
            this.colTipoCadastro1.Name = "colTipoCadastro1";
            // 
            // colNome2
            // 
            this.colNome2.Caption = "Nome";
            this.colNome2.FieldName = "Nome";
            this.colNome2.Name = "colNome2";
            this.colNome2.Visible = true;
            this.colNome2.VisibleIndex = 0;
            // 
            // colCodigoImagem3
            // 
            this.colCodigoImagem3.FieldName = "CodigoImagem";
            this.colCodigoImagem3.Name = "colCodigoImagem3";
            // 
            // colTipoPessoa1
            // 
            this.colTipoPessoa1.Caption = "Tipo";
            this.colTipoPessoa1.FieldName = "TipoPessoa";
            this.colTipoPessoa1.Name = "colTipoPessoa1";
            this.colTipoPessoa1.Visible = true;
            this.colTipoPessoa1.VisibleIndex = 1;
            // 
            // colEmail1
            // 
            this.colEmail1.FieldName = "Email";
            this.colEmail1.Name = "colEmail1";
            // 
            // colDataNascimento1
            // 
            this.colDataNascimento1.FieldName = "DataNascimento";
            this.colDataNascimento1.Name = "colDataNascimento1";
            // 
            // colTelefone1
            // 
            this.colTelefone1.FieldName = "Telefone";
            this.colTelefone1.Name = "colTelefone1";
            // 
            // colCelular1
            // 
            this.colCelular1.Caption = "Celular";
            this.colCelular1.FieldName = "Celular";
            this.colCelular1.Name = "colCelular1";
            this.colCelular1.Visible = true;
            this.colCelular1.VisibleIndex = 2;
            // 
            // colRecado1
            // 
            this.colRecado1.FieldName = "Recado";
            this.colRecado1.Name = "colRecado1";
            // 
            // colCPF1
            // 
            this.colCPF1.Caption = "CPF";
            this.colCPF1.FieldName = "CPF";
            this.colCPF1.Name = "colCPF1";
            this.colCPF1.Visible = true;
            this.colCPF1.VisibleIndex = 3;
            // 
            // colRG1
            // 
            this.colRG1.Caption = "RG";
            this.colRG1.FieldName = "RG";
            this.colRG1.Name = "colRG1";
            this.colRG1.Visible = true;
            this.colRG1.VisibleIndex = 4;
            // 
            // colCNH1
            // 
            this.colCNH1.FieldName = "CNH";
            this.colCNH1.Name = "colCNH1";
            // 
            // colCodigoRota1
            // 
            this.colCodigoRota1.FieldName = "CodigoRota";
            this.colCodigoRota1.Name = "colCodigoRota1";
            // 
            // colPermiteTerceiros1
            // 
            this.colPermiteTerceiros1.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros1.Name = "colPermiteTerceiros1";
            // 
            // colObservacoes1
            // 
            this.colObservacoes1.FieldName = "Observacoes";
            this.colObservacoes1.Name = "colObservacoes1";
            // 
            // xtpAutorizados
            // 
            this.xtpAutorizados.Controls.Add(this.tlpAutorizados);
            this.xtpAutorizados.Name = "xtpAutorizados";
            this.xtpAutorizados.Text = "AUTORIZADOS";
            // 
            // tlpAutorizados
            // 
            this.tlpAutorizados.ColumnCount = 2;
            this.tlpAutorizados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.tlpAutorizados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAutorizados.Controls.Add(this.apnlAutorizado, 0, 0);
            this.tlpAutorizados.Controls.Add(this.agcAutorizado, 1, 0);
            this.tlpAutorizados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAutorizados.Name = "tlpAutorizados";
            this.tlpAutorizados.RowCount = 1;
            this.tlpAutorizados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // apnlAutorizado
            // 
            this.apnlAutorizado.Controls.Add(this.alblNome);
            this.apnlAutorizado.Controls.Add(this.atxtNome);
            this.apnlAutorizado.Controls.Add(this.alblTipo);
            this.apnlAutorizado.Controls.Add(this.acbxTipo);
            this.apnlAutorizado.Controls.Add(this.alblNascimento);
            this.apnlAutorizado.Controls.Add(this.adtNascimento);
            this.apnlAutorizado.Controls.Add(this.alblEmail);
            this.apnlAutorizado.Controls.Add(this.atxtEmail);
            this.apnlAutorizado.Controls.Add(this.alblTelefone);
            this.apnlAutorizado.Controls.Add(this.atxtTelefone);
            this.apnlAutorizado.Controls.Add(this.alblCelular);
            this.apnlAutorizado.Controls.Add(this.atxtCelular);
            this.apnlAutorizado.Controls.Add(this.alblRecado);
            this.apnlAutorizado.Controls.Add(this.atxtRecado);
            this.apnlAutorizado.Controls.Add(this.alblCPF);
            this.apnlAutorizado.Controls.Add(this.atxtCPF);
            this.apnlAutorizado.Controls.Add(this.alblRG);
            this.apnlAutorizado.Controls.Add(this.atxtRG);
            this.apnlAutorizado.Controls.Add(this.alblCNH);
            this.apnlAutorizado.Controls.Add(this.atxtCNH);
            this.apnlAutorizado.Controls.Add(this.alblRota);
            this.apnlAutorizado.Controls.Add(this.aluRota);
            this.apnlAutorizado.Controls.Add(this.labelControl7);
            this.apnlAutorizado.Controls.Add(this.adtAcessoInicial);
            this.apnlAutorizado.Controls.Add(this.labelControl6);
            this.apnlAutorizado.Controls.Add(this.adtAcessoFinal);
            this.apnlAutorizado.Controls.Add(this.ackPermiteTerceiros);
            this.apnlAutorizado.Controls.Add(this.ackUtilizaCarona);
            this.apnlAutorizado.Controls.Add(this.alblObservacoes);
            this.apnlAutorizado.Controls.Add(this.artxtObservacoes);
            this.apnlAutorizado.Controls.Add(this.agpFoto);
            this.apnlAutorizado.Controls.Add(this.abtnCarregarFoto);
            this.apnlAutorizado.Controls.Add(this.abtnSalvar);
            this.apnlAutorizado.Controls.Add(this.abtnLimpar);
            this.apnlAutorizado.Controls.Add(this.abtnExcluir);
            this.apnlAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apnlAutorizado.Name = "apnlAutorizado";
            // 
            // alblNome
            // 
            this.alblNome.Location = new System.Drawing.Point(12, 15);
            this.alblNome.Name = "alblNome";
            this.alblNome.Text = "Nome:";
            // 
            // atxtNome
            // 
            this.atxtNome.Location = new System.Drawing.Point(110, 12);
            this.atxtNome.Name = "atxtNome";
            this.atxtNome.Size = new System.Drawing.Size(270, 20);
            this.atxtNome.TabIndex = 0;
            // 
            // alblTipo
            // 
            this.alblTipo.Location = new System.Drawing.Point(12, 41);
            this.alblTipo.Name = "alblTipo";
            this.alblTipo.Text = "Tipo:";
            // 
            // acbxTipo
            // 
            this.acbxTipo.Location = new System.Drawing.Point(110, 38);
            this.acbxTipo.Name = "acbxTipo";
            this.acbxTipo.Properties.Items.AddRange(new object[] {
            "Amigo",
            "Outros"});
            this.acbxTipo.Size = new System.Drawing.Size(270, 20);
            this.acbxTipo.TabIndex = 1;
            // 
            // alblNascimento
            // 
            this.alblNascimento.Location = new System.Drawing.Point(12, 67);
            this.alblNascimento.Name = "alblNascimento";
            this.alblNascimento.Text = "Nascimento:";
            // 
            // adtNascimento
            // 
            this.adtNascimento.Location = new System.Drawing.Point(110, 64);
            this.adtNascimento.Name = "adtNascimento";
            this.adtNascimento.Size = new System.Drawing.Size(270, 20);
            this.adtNascimento.TabIndex = 2;
            // 
            // alblEmail
            // 
            this.alblEmail.Location = new System.Drawing.Point(12, 93);
            this.alblEmail.Name = "alblEmail";
            this.alblEmail.Text = "E-mail:";
            // 
            // atxtEmail
            // 
            this.atxtEmail.Location = new System.Drawing.Point(110, 90);
            this.atxtEmail.Name = "atxtEmail";
            this.atxtEmail.Size = new System.Drawing.Size(270, 20);
            this.atxtEmail.TabIndex = 3;
            // 
            // alblTelefone
            // 
            this.alblTelefone.Location = new System.Drawing.Point(12, 119);
            this.alblTelefone.Name = "alblTelefone";
            this.alblTelefone.Text = "Telefone:";
            // 
            // atxtTelefone
            // 
            this.atxtTelefone.Location = new System.Drawing.Point(110, 116);
            this.atxtTelefone.Name = "atxtTelefone";
            this.atxtTelefone.Size = new System.Drawing.Size(270, 20);
            this.atxtTelefone.TabIndex = 4;
            // 
            // alblCelular
            // 
            this.alblCelular.Location = new System.Drawing.Point(12, 145);
            this.alblCelular.Name = "alblCelular";
            this.alblCelular.Text = "Celular:";
            // 
            // atxtCelular
            // 
            this.atxtCelular.Location = new System.Drawing.Point(110, 142);
            this.atxtCelular.Name = "atxtCelular";
            this.atxtCelular.Size = new System.Drawing.Size(270, 20);
            this.atxtCelular.TabIndex = 5;
            this.atxtCelular.Enter += new System.EventHandler(this.atxtCelular_Enter);
            // 
            // alblRecado
            // 
            this.alblRecado.Location = new System.Drawing.Point(12, 171);
            this.alblRecado.Name = "alblRecado";
            this.alblRecado.Text = "Recado:";
            // 
            // atxtRecado
            // 
            this.atxtRecado.Location = new System.Drawing.Point(110, 168);
            this.atxtRecado.Name = "atxtRecado";
            this.atxtRecado.Size = new System.Drawing.Size(270, 20);
            this.atxtRecado.TabIndex = 6;
            // 
            // alblCPF
            // 
            this.alblCPF.Location = new System.Drawing.Point(12, 197);
            this.alblCPF.Name = "alblCPF";
            this.alblCPF.Text = "CPF:";
            // 
            // atxtCPF
            // 
            this.atxtCPF.Location = new System.Drawing.Point(110, 194);
            this.atxtCPF.Name = "atxtCPF";
            this.atxtCPF.Size = new System.Drawing.Size(270, 20);
            this.atxtCPF.TabIndex = 7;
            // 
            // alblRG
            // 
            this.alblRG.Location = new System.Drawing.Point(12, 223);
            this.alblRG.Name = "alblRG";
            this.alblRG.Text = "RG:";
            // 
            // atxtRG
            // 
            this.atxtRG.Location = new System.Drawing.Point(110, 220);
            this.atxtRG.Name = "atxtRG";
            this.atxtRG.Size = new System.Drawing.Size(270, 20);
            this.atxtRG.TabIndex = 8;
            // 
            // alblCNH
            // 
            this.alblCNH.Location = new System.Drawing.Point(12, 249);
            this.alblCNH.Name = "alblCNH";
            this.alblCNH.Text = "CNH:";
            // 
            // atxtCNH
            // 
            this.atxtCNH.Location = new System.Drawing.Point(110, 246);
            this.atxtCNH.Name = "atxtCNH";
            this.atxtCNH.Size = new System.Drawing.Size(270, 20);
            this.atxtCNH.TabIndex = 9;
            // 
            // alblRota
            // 
            this.alblRota.Location = new System.Drawing.Point(12, 275);
            this.alblRota.Name = "alblRota";
            this.alblRota.Text = "Rota:";
            // 
            // aluRota
            // 
            this.aluRota.Location = new System.Drawing.Point(110, 272);
            this.aluRota.Name = "aluRota";
            this.aluRota.Properties.DisplayMember = "Descricao";
            this.aluRota.Properties.NullText = "";
            this.aluRota.Properties.ValueMember = "CodigoRota";
            this.aluRota.Size = new System.Drawing.Size(270, 20);
            this.aluRota.TabIndex = 10;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 301);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Acesso inicial:";
            // 
            // adtAcessoInicial
            // 
            this.adtAcessoInicial.Location = new System.Drawing.Point(110, 298);
            this.adtAcessoInicial.Name = "adtAcessoInicial";
            this.adtAcessoInicial.Size = new System.Drawing.Size(270, 20);
            this.adtAcessoInicial.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 327);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Acesso final:";
            // 
            // adtAcessoFinal
            // 
            this.adtAcessoFinal.Location = new System.Drawing.Point(110, 324);
            this.adtAcessoFinal.Name = "adtAcessoFinal";
            this.adtAcessoFinal.Size = new System.Drawing.Size(270, 20);
            this.adtAcessoFinal.TabIndex = 12;
            // 
            // ackPermiteTerceiros
            // 
            this.ackPermiteTerceiros.Location = new System.Drawing.Point(108, 350);
            this.ackPermiteTerceiros.Name = "ackPermiteTerceiros";
            this.ackPermiteTerceiros.Properties.Caption = "Permite terceiros";
            this.ackPermiteTerceiros.Size = new System.Drawing.Size(270, 20);
            this.ackPermiteTerceiros.TabIndex = 13;
            // 
            // ackUtilizaCarona
            // 
            this.ackUtilizaCarona.Location = new System.Drawing.Point(108, 376);
            this.ackUtilizaCarona.Name = "ackUtilizaCarona";
            this.ackUtilizaCarona.Properties.Caption = "Utiliza carona";
            this.ackUtilizaCarona.Size = new System.Drawing.Size(270, 20);
            this.ackUtilizaCarona.TabIndex = 14;
            // 
            // alblObservacoes
            // 
            this.alblObservacoes.Location = new System.Drawing.Point(12, 405);
            this.alblObservacoes.Name = "alblObservacoes";
            this.alblObservacoes.Text = "Observações:";
            // 
            // artxtObservacoes
            // 
            this.artxtObservacoes.Location = new System.Drawing.Point(110, 402);
            this.artxtObservacoes.Name = "artxtObservacoes";
            this.artxtObservacoes.Size = new System.Drawing.Size(270, 60);
            this.artxtObservacoes.TabIndex = 15;
            this.artxtObservacoes.Text = "";
            // 
            // agpFoto
            // 
            this.agpFoto.Controls.Add(this.apbxAutorizado);
            this.agpFoto.Location = new System.Drawing.Point(395, 12);
            this.agpFoto.Name = "agpFoto";
            this.agpFoto.Size = new System.Drawing.Size(160, 180);
            this.agpFoto.Text = "FOTO";
            // 
            // apbxAutorizado
            // 
            this.apbxAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apbxAutorizado.Name = "apbxAutorizado";
            this.apbxAutorizado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.apbxAutorizado.TabStop = false;
            // 
            // abtnCarregarFoto
            // 
            this.abtnCarregarFoto.Location = new System.Drawing.Point(395, 198);
            this.abtnCarregarFoto.Name = "abtnCarregarFoto";
            this.abtnCarregarFoto.Size = new System.Drawing.Size(160, 26);
            this.abtnCarregarFoto.Text = "CARREGAR FOTO";
            this.abtnCarregarFoto.Click += new System.EventHandler(this.abtnCarregarFoto_Click);
            // 
            // abtnSalvar
            // 
            this.abtnSalvar.Location = new System.Drawing.Point(110, 482);
            this.abtnSalvar.Name = "abtnSalvar";
            this.abtnSalvar.Size = new System.Drawing.Size(90, 26);
            this.abtnSalvar.Text = "SALVAR";
            this.abtnSalvar.Click += new System.EventHandler(this.abtnSalvar_Click);
            // 
            // abtnLimpar
            // 
            this.abtnLimpar.Location = new System.Drawing.Point(205, 482);
            this.abtnLimpar.Name = "abtnLimpar";
            this.abtnLimpar.Size = new System.Drawing.Size(90, 26);
            this.abtnLimpar.Text = "LIMPAR";
            this.abtnLimpar.Click += new System.EventHandler(this.abtnLimpar_Click);
            // 
            // abtnExcluir
            // 
            this.abtnExcluir.Location = new System.Drawing.Point(300, 482);
            this.abtnExcluir.Name = "abtnExcluir";
            this.abtnExcluir.Size = new System.Drawing.Size(90, 26);
            this.abtnExcluir.Text = "EXCLUIR";
            this.abtnExcluir.Click += new System.EventHandler(this.abtnExcluir_Click);
            // 
            // agcAutorizado
            // 
            this.agcAutorizado.DataSource = this.BSAutorizado;
            this.agcAutorizado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.agcAutorizado.MainView = this.agvAutorizado;
            this.agcAutorizado.Name = "agcAutorizado";
            this.agcAutorizado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.agvAutorizado});
            // 
            // agvAutorizado
            // 
            this.agvAutorizado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPessoa2,
            this.colCodigoCliente4,
            this.colUnidade4,
            this.colTipoCadastro2,
            this.colNome3,
            this.colCodigoImagem4,
            this.colTipoPessoa2,
            this.colEmail2,
            this.colDataNascimento2,
            this.colTelefone2,
            this.colCelular2,
            this.colRecado2,
            this.colCPF2,
            this.colRG2,
            this.colCNH2,
            this.colCodigoRota2,
            this.colPermiteTerceiros2,
            this.colObservacoes2});
            this.agvAutorizado.GridControl = this.agcAutorizado;
            this.agvAutorizado.Name = "agvAutorizado";
            this.agvAutorizado.OptionsBehavior.Editable = false;
            this.agvAutorizado.OptionsView.ShowGroupPanel = false;
            this.agvAutorizado.OptionsView.ShowViewCaption = true;
            this.agvAutorizado.ViewCaption = "LISTA DE AUTORIZADOS";
            this.agvAutorizado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.agvAutorizado_RowClick);
            this.agvAutorizado.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.agvAutorizado_RowStyle);
            // 
            // colCodigoPessoa2
            // 
            this.colCodigoPessoa2.FieldName = "CodigoPessoa";
            this.colCodigoPessoa2.Name = "colCodigoPessoa2";
            // 
            // colCodigoCliente4
            // 
            this.colCodigoCliente4.FieldName = "CodigoCliente";
            this.colCodigoCliente4.Name = "colCodigoCliente4";
            // 
            // colUnidade4
            // 
            this.colUnidade4.FieldName = "Unidade";
            this.colUnidade4.Name = "colUnidade4";
            // 
            // colTipoCadastro2
            // 
            this.colTipoCadastro2.FieldName = "TipoCadastro";
            this.colTipoCadastro2.Name = "colTipoCadastro2";
            // 
            // colNome3
            // 
            this.colNome3.Caption = "Nome";
            this.colNome3.FieldName = "Nome";
            this.colNome3.Name = "colNome3";
            this.colNome3.Visible = true;
            this.colNome3.VisibleIndex = 0;
            // 
            // colCodigoImagem4
            // 
            this.colCodigoImagem4.FieldName = "CodigoImagem";
            this.colCodigoImagem4.Name = "colCodigoImagem4";
            // 
            // colTipoPessoa2
            // 
            this.colTipoPessoa2.Caption = "Tipo";
            this.colTipoPessoa2.FieldName = "TipoPessoa";
            this.colTipoPessoa2.Name = "colTipoPessoa2";
            this.colTipoPessoa2.Visible = true;
            this.colTipoPessoa2.VisibleIndex = 1;
            // 
            // colEmail2
            // 
            this.colEmail2.FieldName = "Email";
            this.colEmail2.Name = "colEmail2";
            // 
            // colDataNascimento2
            // 
            this.colDataNascimento2.FieldName = "DataNascimento";
            this.colDataNascimento2.Name = "colDataNascimento2";
            // 
            // colTelefone2
            // 
            this.colTelefone2.FieldName = "Telefone";
            this.colTelefone2.Name = "colTelefone2";
            // 
            // colCelular2
            // 
            this.colCelular2.Caption = "Celular";
            this.colCelular2.FieldName = "Celular";
            this.colCelular2.Name = "colCelular2";
            this.colCelular2.Visible = true;
            this.colCelular2.VisibleIndex = 2;
            // 
            // colRecado2
            // 
            this.colRecado2.FieldName = "Recado";
            this.colRecado2.Name = "colRecado2";
            // 
            // colCPF2
            // 
            this.colCPF2.Caption = "CPF";
            this.colCPF2.FieldName = "CPF";
            this.colCPF2.Name = "colCPF2";
            this.colCPF2.Visible = true;
            this.colCPF2.VisibleIndex = 3;
            // 
            // colRG2
            // 
            this.colRG2.Caption = "RG";
            this.colRG2.FieldName = "RG";
            this.colRG2.Name = "colRG2";
            this.colRG2.Visible = true;
            this.colRG2.VisibleIndex = 4;
            // 
            // colCNH2
            // 
            this.colCNH2.FieldName = "CNH";
            this.colCNH2.Name = "colCNH2";
            // 
            // colCodigoRota2
            // 
            this.colCodigoRota2.FieldName = "CodigoRota";
            this.colCodigoRota2.Name = "colCodigoRota2";
            // 
            // colPermiteTerceiros2
            // 
            this.colPermiteTerceiros2.FieldName = "PermiteTerceiros";
            this.colPermiteTerceiros2.Name = "colPermiteTerceiros2";
            // 
            // colObservacoes2
            // 
            this.colObservacoes2.FieldName = "Observacoes";
            this.colObservacoes2.Name = "colObservacoes2";
            // 
            // xtpVeiculos
            // 
            this.xtpVeiculos.Controls.Add(this.vtlpVeiculos);
            this.xtpVeiculos.Name = "xtpVeiculos";
            this.xtpVeiculos.Text = "VEÍCULOS";
            // 
            // vtlpVeiculos
            // 
            this.vtlpVeiculos.ColumnCount = 2;
            this.vtlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.vtlpVeiculos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.vtlpVeiculos.Controls.Add(this.vpnlVeiculos, 0, 0);
            this.vtlpVeiculos.Controls.Add(this.vgcVeiculos, 1, 0);
            this.vtlpVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtlpVeiculos.Name = "vtlpVeiculos";
            this.vtlpVeiculos.RowCount = 1;
            this.vtlpVeiculos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // vpnlVeiculos
            // 
            this.vpnlVeiculos.Controls.Add(this.vlblMarca);
            this.vpnlVeiculos.Controls.Add(this.vtxtMarca);
            this.vpnlVeiculos.Controls.Add(this.vlblModelo);
            this.vpnlVeiculos.Controls.Add(this.vtxtModelo);
            this.vpnlVeiculos.Controls.Add(this.vlblCor);
            this.vpnlVeiculos.Controls.Add(this.vtxtCor);
            this.vpnlVeiculos.Controls.Add(this.vlblPlaca);
            this.vpnlVeiculos.Controls.Add(this.vtxtPlaca);
            this.vpnlVeiculos.Controls.Add(this.labelControl1);
            this.vpnlVeiculos.Controls.Add(this.vluRota);
            this.vpnlVeiculos.Controls.Add(this.labelControl9);
            this.vpnlVeiculos.Controls.Add(this.vdtAcessoInicial);
            this.vpnlVeiculos.Controls.Add(this.labelControl8);
            this.vpnlVeiculos.Controls.Add(this.vdtAcessoFinal);
            this.vpnlVeiculos.Controls.Add(this.vgpFoto);
            this.vpnlVeiculos.Controls.Add(this.vbtnCarregarFoto);
            this.vpnlVeiculos.Controls.Add(this.vbtnSalvar);
            this.vpnlVeiculos.Controls.Add(this.vbtnLimpar);
            this.vpnlVeiculos.Controls.Add(this.vbtnExcluir);
            this.vpnlVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpnlVeiculos.Name = "vpnlVeiculos";
            // 
            // vlblMarca
            // 
            this.vlblMarca.Location = new System.Drawing.Point(12, 15);
            this.vlblMarca.Name = "vlblMarca";
            this.vlblMarca.Text = "Marca:";
            // 
            // vtxtMarca
            // 
            this.vtxtMarca.Location = new System.Drawing.Point(110, 12);
            this.vtxtMarca.Name = "vtxtMarca";
            this.vtxtMarca.Size = new System.Drawing.Size(270, 20);
            this.vtxtMarca.TabIndex = 0;
            // 
            // vlblModelo
            // 
            this.vlblModelo.Location = new System.Drawing.Point(12, 41);
            this.vlblModelo.Name = "vlblModelo";
            this.vlblModelo.Text = "Modelo:";
            // 
            // vtxtModelo
            // 
            this.vtxtModelo.Location = new System.Drawing.Point(110, 38);
            this.vtxtModelo.Name = "vtxtModelo";
            this.vtxtModelo.Size = new System.Drawing.Size(270, 20);
            this.vtxtModelo.TabIndex = 1;
            // 
            // vlblCor
            // 
            this.vlblCor.Location = new System.Drawing.Point(12, 67);
            this.vlblCor.Name = "vlblCor";
            this.vlblCor.Text = "Cor:";
            // 
            // vtxtCor
            // 
            this.vtxtCor.Location = new System.Drawing.Point(110, 64);
            this.vtxtCor.Name = "vtxtCor";
            this.vtxtCor.Size = new System.Drawing.Size(270, 20);
            this.vtxtCor.TabIndex = 2;
            // 
            // vlblPlaca
            // 
            this.vlblPlaca.Location = new System.Drawing.Point(12, 93);
            this.vlblPlaca.Name = "vlblPlaca";
            this.vlblPlaca.Text = "Placa:";
            // 
            // vtxtPlaca
            // 
            this.vtxtPlaca.Location = new System.Drawing.Point(110, 90);
            this.vtxtPlaca.Name = "vtxtPlaca";
            this.vtxtPlaca.Size = new System.Drawing.Size(270, 20);
            this.vtxtPlaca.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 119);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Rota:";
            // 
            // vluRota
            // 
            this.vluRota.Location = new System.Drawing.Point(110, 116);
            this.vluRota.Name = "vluRota";
            this.vluRota.Properties.DisplayMember = "Descricao";
            this.vluRota.Properties.NullText = "";
            this.vluRota.Properties.ValueMember = "CodigoRota";
            this.vluRota.Size = new System.Drawing.Size(270, 20);
            this.vluRota.TabIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 145);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Acesso inicial:";
            // 
            // vdtAcessoInicial
            // 
            this.vdtAcessoInicial.Location = new System.Drawing.Point(110, 142);
            this.vdtAcessoInicial.Name = "vdtAcessoInicial";
            this.vdtAcessoInicial.Size = new System.Drawing.Size(270, 20);
            this.vdtAcessoInicial.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 171);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Acesso final:";
            // 
            // vdtAcessoFinal
            // 
            this.vdtAcessoFinal.Location = new System.Drawing.Point(110, 168);
            this.vdtAcessoFinal.Name = "vdtAcessoFinal";
            this.vdtAcessoFinal.Size = new System.Drawing.Size(270, 20);
            this.vdtAcessoFinal.TabIndex = 6;
            // 
            // vgpFoto
            // 
            this.vgpFoto.Controls.Add(this.vpbxVeiculos);
            this.vgpFoto.Location = new System.Drawing.Point(395, 12);
            this.vgpFoto.Name = "vgpFoto";
            this.vgpFoto.Size = new System.Drawing.Size(160, 180);
            this.vgpFoto.Text = "FOTO";
            // 
            // vpbxVeiculos
            // 
            this.vpbxVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vpbxVeiculos.Name = "vpbxVeiculos";
            this.vpbxVeiculos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vpbxVeiculos.TabStop = false;
            // 
            // vbtnCarregarFoto
            // 
            this.vbtnCarregarFoto.Location = new System.Drawing.Point(395, 198);
            this.vbtnCarregarFoto.Name = "vbtnCarregarFoto";
            this.vbtnCarregarFoto.Size = new System.Drawing.Size(160, 26);
            this.vbtnCarregarFoto.Text = "CARREGAR FOTO";
            this.vbtnCarregarFoto.Click += new System.EventHandler(this.vbtnCarregarFoto_Click);
            // 
            // vbtnSalvar
            // 
            this.vbtnSalvar.Location = new System.Drawing.Point(110, 204);
            this.vbtnSalvar.Name = "vbtnSalvar";
            this.vbtnSalvar.Size = new System.Drawing.Size(90, 26);
            this.vbtnSalvar.Text = "SALVAR";
            this.vbtnSalvar.Click += new System.EventHandler(this.vbtnSalvar_Click);
            // 
            // vbtnLimpar
            // 
            this.vbtnLimpar.Location = new System.Drawing.Point(205, 204);
            this.vbtnLimpar.Name = "vbtnLimpar";
            this.vbtnLimpar.Size = new System.Drawing.Size(90, 26);
            this.vbtnLimpar.Text = "LIMPAR";
            this.vbtnLimpar.Click += new System.EventHandler(this.vbtnLimpar_Click);
            // 
            // vbtnExcluir
            // 
            this.vbtnExcluir.Location = new System.Drawing.Point(300, 204);
            this.vbtnExcluir.Name = "vbtnExcluir";
            this.vbtnExcluir.Size = new System.Drawing.Size(90, 26);
            this.vbtnExcluir.Text = "EXCLUIR";
            this.vbtnExcluir.Click += new System.EventHandler(this.vbtnExcluir_Click);
            // 
            // vgcVeiculos
            // 
            this.vgcVeiculos.DataSource = this.BSVeiculo;
            this.vgcVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vgcVeiculos.MainView = this.vgvVeiculos;
            this.vgcVeiculos.Name = "vgcVeiculos";
            this.vgcVeiculos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCCVeicResp});
            this.vgcVeiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vgvVeiculos});
            // 
            // vgvVeiculos
            // 
            this.vgvVeiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoVeiculo,
            this.colCodigoCliente1,
            this.colUnidade1,
            this.colMarca,
            this.colModelo,
            this.colCor,
            this.colPlaca,
            this.colCodigoImagem1,
            this.colCodigoRota3,
            this.colSCondPessoa,
            this.colTipoVeiculo,
            this.colIDScondBloco,
            this.colBloco,
            this.colValidadeAcessoInicial,
            this.colValidadeAcessoFinal});
            this.vgvVeiculos.GridControl = this.vgcVeiculos;
            this.vgvVeiculos.Name = "vgvVeiculos";
            this.vgvVeiculos.OptionsBehavior.Editable = false;
            this.vgvVeiculos.OptionsView.ShowGroupPanel = false;
            this.vgvVeiculos.OptionsView.ShowViewCaption = true;
            this.vgvVeiculos.ViewCaption = "LISTA DE VEÍCULOS";
            this.vgvVeiculos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.vgvVeiculos_RowClick);
            // 
            // colCodigoVeiculo
            // 
            this.colCodigoVeiculo.FieldName = "CodigoVeiculo";
            this.colCodigoVeiculo.Name = "colCodigoVeiculo";
            // 
            // colCodigoCliente1
            // 
            this.colCodigoCliente1.FieldName = "CodigoCliente";
            this.colCodigoCliente1.Name = "colCodigoCliente1";
            // 
            // colUnidade1
            // 
            this.colUnidade1.FieldName = "Unidade";
            this.colUnidade1.Name = "colUnidade1";
            // 
            // colMarca
            // 
            this.colMarca.Caption = "Marca";
            this.colMarca.FieldName = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.Visible = true;
            this.colMarca.VisibleIndex = 1;
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Modelo";
            this.colModelo.FieldName = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.Visible = true;
            this.colModelo.VisibleIndex = 2;
            // 
            // colCor
            // 
            this.colCor.Caption = "Cor";
            this.colCor.FieldName = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.Visible = true;
            this.colCor.VisibleIndex = 3;
            // 
            // colPlaca
            // 
            this.colPlaca.Caption = "Placa";
            this.colPlaca.FieldName = "Placa";
            this.colPlaca.Name = "colPlaca";
            this.colPlaca.Visible = true;
            this.colPlaca.VisibleIndex = 0;
            // 
            // colCodigoImagem1
            // 
            this.colCodigoImagem1.FieldName = "CodigoImagem";
            this.colCodigoImagem1.Name = "colCodigoImagem1";
            // 
            // colCodigoRota3
            // 
            this.colCodigoRota3.FieldName = "CodigoRota";
            this.colCodigoRota3.Name = "colCodigoRota3";
            // 
            // colSCondPessoa
            // 
            this.colSCondPessoa.Caption = "Responsável";
            this.colSCondPessoa.ColumnEdit = this.repositoryItemCCVeicResp;
            this.colSCondPessoa.FieldName = "SCondPessoa";
            this.colSCondPessoa.Name = "colSCondPessoa";
            this.colSCondPessoa.Visible = true;
            this.colSCondPessoa.VisibleIndex = 4;
            // 
            // colTipoVeiculo
            // 
            this.colTipoVeiculo.FieldName = "TipoVeiculo";
            this.colTipoVeiculo.Name = "colTipoVeiculo";
            // 
            // colIDScondBloco
            // 
            this.colIDScondBloco.FieldName = "IDScondBloco";
            this.colIDScondBloco.Name = "colIDScondBloco";
            // 
            // colBloco
            // 
            this.colBloco.FieldName = "Bloco";
            this.colBloco.Name = "colBloco";
            // 
            // colValidadeAcessoInicial
            // 
            this.colValidadeAcessoInicial.FieldName = "ValidadeAcessoInicial";
            this.colValidadeAcessoInicial.Name = "colValidadeAcessoInicial";
            // 
            // colValidadeAcessoFinal
            // 
            this.colValidadeAcessoFinal.FieldName = "ValidadeAcessoFinal";
            this.colValidadeAcessoFinal.Name = "colValidadeAcessoFinal";
            // 
            // xtpPets
            // 
            this.xtpPets.Controls.Add(this.btlpPets);
            this.xtpPets.Name = "xtpPets";
            this.xtpPets.Text = "PETS";
            // 
            // btlpPets
            // 
            this.btlpPets.ColumnCount = 2;
            this.btlpPets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.btlpPets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.btlpPets.Controls.Add(this.ppnlPets, 0, 0);
            this.btlpPets.Controls.Add(this.pgcPets, 1, 0);
            this.btlpPets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btlpPets.Name = "btlpPets";
            this.btlpPets.RowCount = 1;
            this.btlpPets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // ppnlPets
            // 
            this.ppnlPets.Controls.Add(this.plblTipo);
            this.ppnlPets.Controls.Add(this.pcbxTipo);
            this.ppnlPets.Controls.Add(this.plblEspecie);
            this.ppnlPets.Controls.Add(this.ptxtEspecie);
            this.ppnlPets.Controls.Add(this.plblNome);
            this.ppnlPets.Controls.Add(this.ptxtNome);
            this.ppnlPets.Controls.Add(this.plblPorte);
            this.ppnlPets.Controls.Add(this.pcbxPorte);
            this.ppnlPets.Controls.Add(this.pgpFoto);
            this.ppnlPets.Controls.Add(this.pbtnCarregarFoto);
            this.ppnlPets.Controls.Add(this.pbtnSalvar);
            this.ppnlPets.Controls.Add(this.pbtnLimpar);
            this.ppnlPets.Controls.Add(this.pbtnExcluir);
            this.ppnlPets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppnlPets.Name = "ppnlPets";
            // 
            // plblTipo
            // 
            this.plblTipo.Location = new System.Drawing.Point(12, 15);
            this.plblTipo.Name = "plblTipo";
            this.plblTipo.Text = "Tipo:";
            // 
            // pcbxTipo
            // 
            this.pcbxTipo.Location = new System.Drawing.Point(110, 12);
            this.pcbxTipo.Name = "pcbxTipo";
            this.pcbxTipo.Properties.Items.AddRange(new object[] {
            "Cães"});
            this.pcbxTipo.Size = new System.Drawing.Size(270, 20);
            this.pcbxTipo.TabIndex = 0;
            // 
            // plblEspecie
            // 
            this.plblEspecie.Location = new System.Drawing.Point(12, 41);
            this.plblEspecie.Name = "plblEspecie";
            this.plblEspecie.Text = "Raça:";
            // 
            // ptxtEspecie
            // 
            this.ptxtEspecie.Location = new System.Drawing.Point(110, 38);
            this.ptxtEspecie.Name = "ptxtEspecie";
            this.ptxtEspecie.Size = new System.Drawing.Size(270, 20);
            this.ptxtEspecie.TabIndex = 1;
            // 
            // plblNome
            // 
            this.plblNome.Location = new System.Drawing.Point(12, 67);
            this.plblNome.Name = "plblNome";
            this.plblNome.Text = "Nome:";
            // 
            // ptxtNome
            // 
            this.ptxtNome.Location = new System.Drawing.Point(110, 64);
            this.ptxtNome.Name = "ptxtNome";
            this.ptxtNome.Size = new System.Drawing.Size(270, 20);
            this.ptxtNome.TabIndex = 2;
            // 
            // plblPorte
            // 
            this.plblPorte.Location = new System.Drawing.Point(12, 93);
            this.plblPorte.Name = "plblPorte";
            this.plblPorte.Text = "Porte:";
            // 
            // pcbxPorte
            // 
            this.pcbxPorte.Location = new System.Drawing.Point(110, 90);
            this.pcbxPorte.Name = "pcbxPorte";
            this.pcbxPorte.Properties.Items.AddRange(new object[] {
            "Pequeno",
            "Medio",
            "Grande"});
            this.pcbxPorte.Size = new System.Drawing.Size(270, 20);
            this.pcbxPorte.TabIndex = 3;
            // 
            // pgpFoto
            // 
            this.pgpFoto.Controls.Add(this.ppbxPet);
            this.pgpFoto.Location = new System.Drawing.Point(395, 12);
            this.pgpFoto.Name = "pgpFoto";
            this.pgpFoto.Size = new System.Drawing.Size(160, 180);
            this.pgpFoto.Text = "FOTO";
            // 
            // ppbxPet
            // 
            this.ppbxPet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppbxPet.Name = "ppbxPet";
            this.ppbxPet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ppbxPet.TabStop = false;
            // 
            // pbtnCarregarFoto
            // 
            this.pbtnCarregarFoto.Location = new System.Drawing.Point(395, 198);
            this.pbtnCarregarFoto.Name = "pbtnCarregarFoto";
            this.pbtnCarregarFoto.Size = new System.Drawing.Size(160, 26);
            this.pbtnCarregarFoto.Text = "CARREGAR FOTO";
            this.pbtnCarregarFoto.Click += new System.EventHandler(this.pbtnCarregarFoto_Click);
            // 
            // pbtnSalvar
            // 
            this.pbtnSalvar.Location = new System.Drawing.Point(110, 126);
            this.pbtnSalvar.Name = "pbtnSalvar";
            this.pbtnSalvar.Size = new System.Drawing.Size(90, 26);
            this.pbtnSalvar.Text = "SALVAR";
            this.pbtnSalvar.Click += new System.EventHandler(this.pbtnSalvar_Click);
            // 
            // pbtnLimpar
            // 
            this.pbtnLimpar.Location = new System.Drawing.Point(205, 126);
            this.pbtnLimpar.Name = "pbtnLimpar";
            this.pbtnLimpar.Size = new System.Drawing.Size(90, 26);
            this.pbtnLimpar.Text = "LIMPAR";
            this.pbtnLimpar.Click += new System.EventHandler(this.pbtnLimpar_Click);
            // 
            // pbtnExcluir
            // 
            this.pbtnExcluir.Location = new System.Drawing.Point(300, 126);
            this.pbtnExcluir.Name = "pbtnExcluir";
            this.pbtnExcluir.Size = new System.Drawing.Size(90, 26);
            this.pbtnExcluir.Text = "EXCLUIR";
            this.pbtnExcluir.Click += new System.EventHandler(this.pbtnExcluir_Click);
            // 
            // pgcPets
            // 
            this.pgcPets.DataSource = this.BSPet;
            this.pgcPets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcPets.MainView = this.pgvPets;
            this.pgcPets.Name = "pgcPets";
            this.pgcPets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pgvPets});
            // 
            // pgvPets
            // 
            this.pgvPets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPet,
            this.colCodigoCliente2,
            this.colUnidade2,
            this.colRaca,
            this.colNome1,
            this.colTipo,
            this.colPorte,
            this.colCodigoImagem2});
            this.pgvPets.GridControl = this.pgcPets;
            this.pgvPets.Name = "pgvPets";
            this.pgvPets.OptionsBehavior.Editable = false;
            this.pgvPets.OptionsView.ShowGroupPanel = false;
            this.pgvPets.OptionsView.ShowViewCaption = true;
            this.pgvPets.ViewCaption = "LISTA DE PETS";
            this.pgvPets.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.pgvPets_RowClick);
            // 
            // colCodigoPet
            // 
            this.colCodigoPet.FieldName = "CodigoPet";
            this.colCodigoPet.Name = "colCodigoPet";
            // 
            // colCodigoCliente2
            // 
            this.colCodigoCliente2.FieldName = "CodigoCliente";
            this.colCodigoCliente2.Name = "colCodigoCliente2";
            // 
            // colUnidade2
            // 
            this.colUnidade2.FieldName = "Unidade";
            this.colUnidade2.Name = "colUnidade2";
            // 
            // colRaca
            // 
            this.colRaca.Caption = "Raça";
            this.colRaca.FieldName = "Raca";
            this.colRaca.Name = "colRaca";
            this.colRaca.Visible = true;
            this.colRaca.VisibleIndex = 2;
            // 
            // colNome1
            // 
            this.colNome1.Caption = "Nome";
            this.colNome1.FieldName = "Nome";
            this.colNome1.Name = "colNome1";
            this.colNome1.Visible = true;
            this.colNome1.VisibleIndex = 0;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            // 
            // colPorte
            // 
            this.colPorte.Caption = "Porte";
            this.colPorte.FieldName = "Porte";
            this.colPorte.Name = "colPorte";
            this.colPorte.Visible = true;
            this.colPorte.VisibleIndex = 3;
            // 
            // colCodigoImagem2
            // 
            this.colCodigoImagem2.FieldName = "CodigoImagem";
            this.colCodigoImagem2.Name = "colCodigoImagem2";
            // 
            // xtpBicicletas
            // 
            this.xtpBicicletas.Controls.Add(this.btlpBicicleta);
            this.xtpBicicletas.Name = "xtpBicicletas";
            this.xtpBicicletas.Text = "BICICLETAS";
            // 
            // btlpBicicleta
            // 
            this.btlpBicicleta.ColumnCount = 2;
            this.btlpBicicleta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 570F));
            this.btlpBicicleta.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.btlpBicicleta.Controls.Add(this.bpnlPrincipal, 0, 0);
            this.btlpBicicleta.Controls.Add(this.bgcBicicleta, 1, 0);
            this.btlpBicicleta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btlpBicicleta.Name = "btlpBicicleta";
            this.btlpBicicleta.RowCount = 1;
            this.btlpBicicleta.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // bpnlPrincipal
            // 
            this.bpnlPrincipal.Controls.Add(this.blblMarca);
            this.bpnlPrincipal.Controls.Add(this.btxtMarca);
            this.bpnlPrincipal.Controls.Add(this.blblDescricao);
            this.bpnlPrincipal.Controls.Add(this.btxtDescricao);
            this.bpnlPrincipal.Controls.Add(this.blblCor);
            this.bpnlPrincipal.Controls.Add(this.btxtCor);
            this.bpnlPrincipal.Controls.Add(this.bgpFoto);
            this.bpnlPrincipal.Controls.Add(this.bbtnCarregarFoto);
            this.bpnlPrincipal.Controls.Add(this.bbtnSalvar);
            this.bpnlPrincipal.Controls.Add(this.bbtnLimpar);
            this.bpnlPrincipal.Controls.Add(this.bbtnExcluir);
            this.bpnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bpnlPrincipal.Name = "bpnlPrincipal";
            // 
            // blblMarca
            // 
            this.blblMarca.Location = new System.Drawing.Point(12, 15);
            this.blblMarca.Name = "blblMarca";
            this.blblMarca.Text = "Marca:";
            // 
            // btxtMarca
            // 
            this.btxtMarca.Location = new System.Drawing.Point(110, 12);
            this.btxtMarca.Name = "btxtMarca";
            this.btxtMarca.Size = new System.Drawing.Size(270, 20);
            this.btxtMarca.TabIndex = 0;
            // 
            // blblDescricao
            // 
            this.blblDescricao.Location = new System.Drawing.Point(12, 41);
            this.blblDescricao.Name = "blblDescricao";
            this.blblDescricao.Text = "Descrição:";
            // 
            // btxtDescricao
            // 
            this.btxtDescricao.Location = new System.Drawing.Point(110, 38);
            this.btxtDescricao.Name = "btxtDescricao";
            this.btxtDescricao.Size = new System.Drawing.Size(270, 20);
            this.btxtDescricao.TabIndex = 1;
            // 
            // blblCor
            // 
            this.blblCor.Location = new System.Drawing.Point(12, 67);
            this.blblCor.Name = "blblCor";
            this.blblCor.Text = "Cor:";
            // 
            // btxtCor
            // 
            this.btxtCor.Location = new System.Drawing.Point(110, 64);
            this.btxtCor.Name = "btxtCor";
            this.btxtCor.Size = new System.Drawing.Size(270, 20);
            this.btxtCor.TabIndex = 2;
            // 
            // bgpFoto
            // 
            this.bgpFoto.Controls.Add(this.bpbxImagem);
            this.bgpFoto.Location = new System.Drawing.Point(395, 12);
            this.bgpFoto.Name = "bgpFoto";
            this.bgpFoto.Size = new System.Drawing.Size(160, 180);
            this.bgpFoto.Text = "FOTO";
            // 
            // bpbxImagem
            // 
            this.bpbxImagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bpbxImagem.Name = "bpbxImagem";
            this.bpbxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bpbxImagem.TabStop = false;
            // 
            // bbtnCarregarFoto
            // 
            this.bbtnCarregarFoto.Location = new System.Drawing.Point(395, 198);
            this.bbtnCarregarFoto.Name = "bbtnCarregarFoto";
            this.bbtnCarregarFoto.Size = new System.Drawing.Size(160, 26);
            this.bbtnCarregarFoto.Text = "CARREGAR FOTO";
            this.bbtnCarregarFoto.Click += new System.EventHandler(this.bbtnCarregarFoto_Click);
            // 
            // bbtnSalvar
            // 
            this.bbtnSalvar.Location = new System.Drawing.Point(110, 100);
            this.bbtnSalvar.Name = "bbtnSalvar";
            this.bbtnSalvar.Size = new System.Drawing.Size(90, 26);
            this.bbtnSalvar.Text = "SALVAR";
            this.bbtnSalvar.Click += new System.EventHandler(this.bbtnSalvar_Click);
            // 
            // bbtnLimpar
            // 
            this.bbtnLimpar.Location = new System.Drawing.Point(205, 100);
            this.bbtnLimpar.Name = "bbtnLimpar";
            this.bbtnLimpar.Size = new System.Drawing.Size(90, 26);
            this.bbtnLimpar.Text = "LIMPAR";
            this.bbtnLimpar.Click += new System.EventHandler(this.bbtnLimpar_Click);
            // 
            // bbtnExcluir
            // 
            this.bbtnExcluir.Location = new System.Drawing.Point(300, 100);
            this.bbtnExcluir.Name = "bbtnExcluir";
            this.bbtnExcluir.Size = new System.Drawing.Size(90, 26);
            this.bbtnExcluir.Text = "EXCLUIR";
            this.bbtnExcluir.Click += new System.EventHandler(this.bbtnExcluir_Click);
            // 
            // bgcBicicleta
            // 
            this.bgcBicicleta.DataSource = this.BSBicicletaDTO;
            this.bgcBicicleta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgcBicicleta.MainView = this.bgvBicicleta;
            this.bgcBicicleta.Name = "bgcBicicleta";
            this.bgcBicicleta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgvBicicleta});
            // 
            // bgvBicicleta
            // 
            this.bgvBicicleta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoBicicleta,
            this.colCodigoCliente5,
            this.colUnidade5,
            this.colMarca1,
            this.colDescricao,
            this.colCor1,
            this.colCodigoImagem5});
            this.bgvBicicleta.GridControl = this.bgcBicicleta;
            this.bgvBicicleta.Name = "bgvBicicleta";
            this.bgvBicicleta.OptionsBehavior.Editable = false;
            this.bgvBicicleta.OptionsView.ShowGroupPanel = false;
            this.bgvBicicleta.OptionsView.ShowViewCaption = true;
            this.bgvBicicleta.ViewCaption = "LISTA DE BICICLETAS";
            this.bgvBicicleta.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.bgvBicicleta_RowClick);
            // 
            // colCodigoBicicleta
            // 
            this.colCodigoBicicleta.FieldName = "CodigoBicicleta";
            this.colCodigoBicicleta.Name = "colCodigoBicicleta";
            // 
            // colCodigoCliente5
            // 
            this.colCodigoCliente5.FieldName = "CodigoCliente";
            this.colCodigoCliente5.Name = "colCodigoCliente5";
            // 
            // colUnidade5
            // 
            this.colUnidade5.FieldName = "Unidade";
            this.colUnidade5.Name = "colUnidade5";
            // 
            // colMarca1
            // 
            this.colMarca1.Caption = "Marca";
            this.colMarca1.FieldName = "Marca";
            this.colMarca1.Name = "colMarca1";
            this.colMarca1.Visible = true;
            this.colMarca1.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // colCor1
            // 
            this.colCor1.Caption = "Cor";
            this.colCor1.FieldName = "Cor";
            this.colCor1.Name = "colCor1";
            this.colCor1.Visible = true;
            this.colCor1.VisibleIndex = 2;
            // 
            // colCodigoImagem5
            // 
            this.colCodigoImagem5.FieldName = "CodigoImagem";
            this.colCodigoImagem5.Name = "colCodigoImagem5";
            // 
            // repositoryItemCCVeicResp
            // 
            this.repositoryItemCCVeicResp.AutoHeight = false;
            this.repositoryItemCCVeicResp.Name = "repositoryItemCCVeicResp";
            // 
            // frmUnidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 640);
            this.Controls.Add(this.tlpPrincipal);
            this.Name = "frmUnidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UNIDADE";
            this.Load += new System.EventHandler(this.frmUnidade_Load);
            this.bpnlPrincipal.ResumeLayout(false);
            this.btlpBicicleta.ResumeLayout(false);
            this.xtpBicicletas.ResumeLayout(false);
            this.ppnlPets.ResumeLayout(false);
            this.btlpPets.ResumeLayout(false);
            this.xtpPets.ResumeLayout(false);
            this.vpnlVeiculos.ResumeLayout(false);
            this.vtlpVeiculos.ResumeLayout(false);
            this.xtpVeiculos.ResumeLayout(false);
            this.apnlAutorizado.ResumeLayout(false);
            this.tlpAutorizados.ResumeLayout(false);
            this.xtpAutorizados.ResumeLayout(false);
            this.fpnlFuncionario.ResumeLayout(false);
            this.tlpFuncionarios.ResumeLayout(false);
            this.xtpFuncionarios.ResumeLayout(false);
            this.mpnlMorador.ResumeLayout(false);
            this.tlpMoradores.ResumeLayout(false);
            this.xtpMoradores.ResumeLayout(false);
            this.xtcUnidades.ResumeLayout(false);
            this.tlpBotoesUnidade.ResumeLayout(false);
            this.tlpPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
