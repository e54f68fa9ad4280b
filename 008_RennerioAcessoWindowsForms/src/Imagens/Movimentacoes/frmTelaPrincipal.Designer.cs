using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.Intelbras;
using Rennerio.Acesso.Interfaces.Imagens.Movimentacoes;
using Rennerio.Acesso.Negocios.Imagens.Movimentacoes;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using AutoUpdaterDotNET;
using System.Net.Sockets;
using System.Text;
using System.Net;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using DevExpress.Data;
namespace Rennerio.Acesso.WindowsForms.Imagens.Movimentacoes
{
    public class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        #region Campos Privados
        private const int m_WaitTime = 0x1388;
        private const int SyncFileSize = 0x5E1000;
        private static fDisConnectCallBack m_DisConnectCallBack;
        private static fHaveReConnectCallBack m_ReConnectCallBack;
        private static fRealDataCallBackEx2 m_RealDataCallBackEx2;
        private static fSnapRevCallBack m_SnapRevCallBack;
        private NET_DEVICEINFO_Ex m_DeviceInfo;
        private IntPtr m_LoginID = IntPtr.Zero;
        private IntPtr m_RealPlayID = IntPtr.Zero;
        private const int MaxSpeed = 8;
        private const int MinSpeed = 1;
        private uint m_SnapSerialNum = 1;
        private bool m_IsInSave = false;
        private int SpeedValue = 4;

        #endregion


        #region Outros Campos
        private TelaPrincipalNegocios _negocios;
        private List<PRO_DVRDTO> _listaDVRS;
        private List<APL_ClienteDTO> listaDeCliente;
        private List<PRO_CameraDTO> cameras;
        List<IntPtr> ListaRealPlayHandle;
        List<PictureBox> ListaRealPlay;
        IPEndPoint recEP = new IPEndPoint(IPAddress.Any, 0);
        string ultimoRecebido = "";
        PRO_DVRDTO DVRSelecionado = null;
        String TipoVisualizacao = "";
        private int codigoCameraSetada = 0;
        Boolean modoFullScreen = false;

        /// <summary>
        /// Lista de DVR's cadastrados.
        /// </summary>
        public List<PRO_DVRDTO> ListaDeDVR
        {
            set
            {
                _listaDVRS = value;

                BSDVRDTO.Clear();
                BSDVRDTO.DataSource = value;
                gvDVRs.BestFitColumns();
                gvDVRs.ExpandAllGroups();

            }
            get
            {
                return _listaDVRS;
            }
        }

        /// <summary>
        /// Lista de Clientes
        /// </summary>
        public List<APL_ClienteDTO> ListaDeCliente
        {
            set
            {
                listaDeCliente = value;

                repositoryItemClientes.Items.Clear();

                if (value != null && value.Count > 0)
                {
                    repositoryItemClientes.Items.AddRange(
                     (value.Select(s =>
                         new CheckedListBoxItem(
                             s.Codigo, (s.RazaoSocial.Trim().Length > 0 ? s.RazaoSocial : s.NomeFantasia) + " - " + s.Codigo
                         )
                        ).ToArray()
                     )
                    );
                }
            }
        }
        #endregion
        #region Construtores
        /// <summary>
        /// Construtor principal.
        /// </summary>
        public frmTelaPrincipal()
        {
            InitializeComponent();
            this.Location = Screen.AllScreens.ToList().LastOrDefault().WorkingArea.Location;
            _negocios = new TelaPrincipalNegocios(this);
            _negocios.RetornaListaCliente();
            _negocios.RetornaListaDVR();
        }
        #endregion

        #region Eventos

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            InicializaSocket();

        }

        private void InicializaSocket()
        {

            try
            {
                UdpClient listener = new UdpClient(7550);

                listener.BeginReceive(new AsyncCallback(ReceiveCallback), listener);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(this, e.Message, "Atenção");
            }
        }

        private void ReceiveCallback(IAsyncResult result)
        {
            UdpClient listener = (UdpClient)result.AsyncState;
            try
            {

                Byte[] receiveBytes = ((UdpClient)(result.AsyncState)).EndReceive(result, ref recEP);
                if (receiveBytes.Length != 0)
                {
                    Task.Run(() =>
                    {
                    })
                     .ContinueWith((Download) =>
                     {
                         InvokeGUIThread(() => MensagemRecebidaSocket(receiveBytes));
                     }, TaskScheduler.Default);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            listener.BeginReceive(new AsyncCallback(ReceiveCallback), listener);
        }


        private void MensagemRecebidaSocket(Byte[] pBuffer)
        {

            try
            {

                String ultimoReceb = Encoding.ASCII.GetString(pBuffer);

                if (ultimoReceb != ultimoRecebido)
                {

                    Int32 CodigoCamera = 0;
                    if (int.TryParse(ultimoReceb.Substring(7, 10), out CodigoCamera))
                    {

                    }
                    Int32 CodigoCliente = 0;
                    if (Int32.TryParse(ultimoReceb.Substring(2, 5), out CodigoCliente))
                    {

                        Int32 CodigoDVR = 0;
                        if (Int32.TryParse(ultimoReceb.Substring(0, 2), out CodigoDVR))
                        {
                            try
                            {

                                PRO_DVRDTO DVRSelecionar = null;
                                List<PRO_DVRDTO> leituraDVR = ListaDeDVR.Where(w => w.CodigoCliente == CodigoCliente).ToList();
                                if (leituraDVR != null && leituraDVR.Count > 0)
                                {
                                    if (leituraDVR.Count > 1 && CodigoDVR > 1)
                                    {
                                        DVRSelecionar = leituraDVR.Where(w => w.CodigoDVR == CodigoDVR).FirstOrDefault();

                                        if (DVRSelecionar == null)
                                        {
                                            DVRSelecionar = leituraDVR[0];
                                        }
                                    }
                                    else
                                    {
                                        DVRSelecionar = leituraDVR[0];
                                    }


                                }

                                if (DVRSelecionar != null)
                                {

                                    InvokeGUIThread(() =>
                                    {

                                        BSDVRDTO.Position = BSDVRDTO.IndexOf(DVRSelecionar);
                                        gvDVRs.SelectRow(BSDVRDTO.Position);

                                        codigoCameraSetada = CodigoCamera;
                                        gvDVRs_RowClick(null, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), BSDVRDTO.Position)); 

                                    });
                                }
                            }
                            catch (Exception E)
                            {
                                Debug.Print(E.Message);
                            }
                        }
                    }
                }

                ultimoRecebido = ultimoReceb;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        void InvokeGUIThread(Action action)
        {
            Invoke(action);
        }

        void DisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            BeginInvoke(new Action(UpdateDisConnectUI));
        }

        void UpdateDisConnectUI()
        {
            Text = "RealPlayAndPTZDemo(实时预览与云台Demo) --- Offline(离线)";
        }

        void ReConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            BeginInvoke(new Action(UpdateReConnectUI));
        }

        void UpdateReConnectUI()
        {
            Text = "RealPlayAndPTZDemo(实时预览与云台Demo) --- Online(在线)";
        }

        void RealDataCallBackEx(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr param, IntPtr dwUser)
        {
        }

        void SnapRevCallBack(IntPtr lLoginID, IntPtr pBuf, uint RevLen, uint EncodeType, uint CmdSerial, IntPtr dwUser)
        {
            String m_temp;
            String AppPath;
            AppPath = AppDomain.CurrentDomain.BaseDirectory;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1000);
            sb.Append(AppPath);
            sb.Append("capture");
            m_temp = sb.ToString();
            if (!Directory.Exists(m_temp))
            {
                Directory.CreateDirectory(m_temp);
            }
            if (10 == EncodeType)
            {
                DateTime stNow = DateTime.Now;
                sb.Clear();
                sb.Append("async");
                sb.Append(CmdSerial.ToString());
                sb.Append(".jpg");
                String name = sb.ToString();
                sb.Clear();
                sb.Append(m_temp);
                sb.Append("\\");
                sb.Append(name);
                String strFileName = sb.ToString();
                Byte[] bufPicture = new Byte[RevLen];
                Marshal.Copy(pBuf, bufPicture, 0, (int)RevLen);
                using (FileStream sw2 = new FileStream(strFileName, FileMode.OpenOrCreate))
                {
                    sw2.Write(bufPicture, 0, (int)RevLen);
                    sw2.Flush();
                    sw2.Dispose();
                }
            }
        }

        private void CarregarDVR(PRO_DVRDTO pDVR, Boolean pStreamExtra = true, Boolean pExibirTodasCam = false, String pTipoVisualizacao = "PADRAO")
        {
            btnTodasAsCameras.Enabled = false;
            btnPadrao.Enabled = false;
            if (m_LoginID != IntPtr.Zero)
            {
                if (ListaRealPlayHandle.Count > 0)
                {
                    foreach (IntPtr m_RealPlayID in ListaRealPlayHandle)
                    {
                        NETClient.StopRealPlay(m_RealPlayID);
                    }
                    foreach (PictureBox item in ListaRealPlay)
                    {
                        item.Image = null;
                        item.Refresh();
                    }
                }
                ListaRealPlayHandle.Clear();
                Boolean bLogout = NETClient.Logout(m_LoginID);
                if (!bLogout)
                {
                    XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao fechar conexão.");
                }
                m_LoginID = IntPtr.Zero;
            }

            DVRSelecionado = pDVR;
            TipoVisualizacao = pTipoVisualizacao;
            if (pDVR != null && pDVR.CodigoDVR > 0)
            {
                lblTituloCliente.Text = " " + listaDeCliente.Where(w => w.Codigo == pDVR.CodigoCliente).SingleOrDefault().RazaoSocial + " - " + pDVR.Descricao + " ";
                lblTituloCliente.Refresh();
                cameras = _negocios.RetornaListaCamerasPrincipais(pDVR);
                if (codigoCameraSetada > 0)
                {
                    cameras = cameras.Where(w => w.CodigoCamera == codigoCameraSetada).ToList();
                    codigoCameraSetada = 0;
                }

                UInt16 DVRPortaDados = 0;
                try
                {
                    DVRPortaDados = Convert.ToUInt16(pDVR.PortaDados);

                }
                catch (Exception)
                {
                    XtraMessageBox.Show(this, "Erro na porta do DVR!", "Atenção");
                    return;
                }

                m_DeviceInfo = new NET_DEVICEINFO_Ex();

                m_LoginID = NETClient.LoginWithHighLevelSecurity(pDVR.Host, DVRPortaDados, pDVR.Usuario, pDVR.Senha, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DeviceInfo);
                if (m_LoginID != IntPtr.Zero)
                {
                    btnTodasAsCameras.Enabled = pExibirTodasCam;
                    btnPadrao.Enabled = (!pStreamExtra || pExibirTodasCam);

                    pbcCameras.Position = 0;
                    AbrirCameras(pExibirTodasCam, cameras, EM_RealPlayType.Realplay);
                }

                else
                {

                    XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao efetuar login no DVR.");
                }
            }
        }

        private void AbrirCameras(Boolean pExibirTodasCam, List<PRO_CameraDTO> pCameras, EM_RealPlayType pType)
        {
            if (pExibirTodasCam || pCameras == null || pCameras.Count <= 0)
            {
                pbcCameras.Properties.Maximum = m_DeviceInfo.nChanNum;
                PopulaQuadroPictureBox(m_DeviceInfo.nChanNum);
                for (int i = 0; i < m_DeviceInfo.nChanNum; i++)
                {
                    IntPtr m_RealPlayID = NETClient.RealPlay(m_LoginID, i, ListaRealPlay[i].Handle, pType);
                    ListaRealPlayHandle.Add(m_RealPlayID);
                    if (IntPtr.Zero == m_RealPlayID)
                    {
                        ListaRealPlay[i].Image = null;
                    }
                    else
                    {
                        ListaRealPlay[i].Tag = i;
                    }

                    NETClient.SetRealDataCallBack(m_RealPlayID, m_RealDataCallBackEx2, IntPtr.Zero, EM_REALDATA_FLAG.RAW_DATA | EM_REALDATA_FLAG.DATA_WITH_FRAME_INFO | EM_REALDATA_FLAG.YUV_DATA | EM_REALDATA_FLAG.PCM_AUDIO_DATA);

                    pbcCameras.Position++;
                    pbcCameras.Refresh();



                }
            }
            else
            {
                btnTodasAsCameras.Enabled = true;
                pbcCameras.Properties.Maximum = m_DeviceInfo.nChanNum;
                PopulaQuadroPictureBox(pCameras.Count);
                for (int i = 0; i < pCameras.Count; i++)
                {
                    IntPtr m_RealPlayID = NETClient.RealPlay(m_LoginID, pCameras[i].NumeroCamera - 1, ListaRealPlay[i].Handle, pType);
                    ListaRealPlayHandle.Add(m_RealPlayID);
                    if (IntPtr.Zero == m_RealPlayID)
                    {
                        ListaRealPlay[i].Image = null;
                    }
                    else
                    {
                        ListaRealPlay[i].Tag = pCameras[i].NumeroCamera - 1;
                    }

                    NETClient.SetRealDataCallBack(m_RealPlayID, m_RealDataCallBackEx2, IntPtr.Zero, EM_REALDATA_FLAG.RAW_DATA | EM_REALDATA_FLAG.DATA_WITH_FRAME_INFO | EM_REALDATA_FLAG.YUV_DATA | EM_REALDATA_FLAG.PCM_AUDIO_DATA);

                    pbcCameras.Position++;
                    pbcCameras.Refresh();


                }

                TipoVisualizacao = "PRINCIPAIS";
            }
        }

        private void IniciaListaPictureBox()
        {
            ListaRealPlay = new List<PictureBox>();
            ListaRealPlayHandle = new List<IntPtr>();
            for (int i = 0; i < 36; i++)
            {
                PictureBox pb = new PictureBox()
                {
                    Dock = DockStyle.Fill,
                    SizeMode = PictureBoxSizeMode.CenterImage,
                    Name = i.ToString(),
                    Tag = i,
                    BackgroundImage = null,
                    BackgroundImageLayout = ImageLayout.Stretch,
                    BackColor = Color.White
                };
                pb.DoubleClick += Item_DoubleClick;
                pb.MouseClick += Item_MouseClick;
                ListaRealPlay.Add(pb);
            }
        }

        private void Item_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;


        }

        private void Item_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;



            if (ListaRealPlayHandle.Count > 0)
            {
                foreach (IntPtr m_RealPlayID in ListaRealPlayHandle)
                {
                    NETClient.StopRealPlay(m_RealPlayID);
                }
                foreach (PictureBox item in ListaRealPlay)
                {
                    item.Image = null;
                    item.Refresh();
                }
            }
            ListaRealPlayHandle.Clear();

            if (!modoFullScreen)
            {
                IntPtr m_RealPlayID = NETClient.RealPlay(m_LoginID, (int)pb.Tag, pb.Handle, EM_RealPlayType.Realplay);
                ListaRealPlayHandle.Add(m_RealPlayID);
                if (IntPtr.Zero == m_RealPlayID)
                {
                    pb.Image = null;
                }

                NETClient.SetRealDataCallBack(m_RealPlayID, m_RealDataCallBackEx2, IntPtr.Zero, EM_REALDATA_FLAG.RAW_DATA | EM_REALDATA_FLAG.DATA_WITH_FRAME_INFO | EM_REALDATA_FLAG.YUV_DATA | EM_REALDATA_FLAG.PCM_AUDIO_DATA);


                pbcCameras.Properties.Maximum = 1;
                pbcCameras.Position = 1;
                pbcCameras.Refresh();
                PopulaQuadroPictureBox(1, pb);

            }
            else
            {
                AbrirCameras(!btnTodasAsCameras.Enabled, cameras, EM_RealPlayType.Realplay_1);

            }

            modoFullScreen = !modoFullScreen;


        }


        private void PopulaQuadroPictureBox(Int32 nCameras, PictureBox pFullScreen = null)
        {
            var valor = Math.Sqrt(nCameras);
            int valor1 = (int)Math.Ceiling(valor);
            int valor2 = (int)Math.Round(valor, MidpointRounding.AwayFromZero);

            tlpCameras.Visible = false;
            tlpCameras.Refresh();

            tlpCameras.Controls.Clear();
            tlpCameras.RowCount = valor2;
            tlpCameras.ColumnCount = valor1;

            tlpCameras.SuspendLayout();

            if (pFullScreen != null)
            {
                tlpCameras.RowCount = 1;
                tlpCameras.ColumnCount = 1;

                tlpCameras.Controls.Add(pFullScreen, 0, 0);
            }
            else
            {

                Int32 controlsControl = 0;
                for (int rows = 0; rows < valor2; rows++)
                {
                    for (int cols = 0; cols < valor1; cols++)
                    {
                        tlpCameras.Controls.Add(ListaRealPlay[controlsControl], cols, rows);
                        controlsControl++;
                    }
                }
            }


            tlpCameras.ResumeLayout();
            ResizeTableLayoutCameras();

            tlpCameras.Visible = true;
            tlpCameras.Refresh();

        }

        private void ResizeTableLayoutCameras()
        {
            tlpCameras.ColumnStyles.Clear();
            // create a relative column
            for (int i = 0; i < tlpCameras.ColumnCount; i++)
                tlpCameras.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 / tlpCameras.ColumnCount));

            tlpCameras.RowStyles.Clear();
            // create a relative row
            for (int i = 0; i < tlpCameras.RowCount; i++)
                tlpCameras.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpCameras.RowCount));

        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            IniciaListaPictureBox();

            AutoUpdater.Start("https://updates.example/imagens/atualizacao-imagens.xml");

            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            NETClient.Cleanup();

        }
        private void gvDVRs_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.RowHandle >= 0)
                {
                    PRO_DVRDTO actualRow = (PRO_DVRDTO)gvDVRs.GetFocusedRow();
                    if (actualRow != null)
                    {

                        if (e.Clicks == 1 && e.Button == MouseButtons.Left)
                        {
                            CarregarDVR(actualRow);
                        }
                    }

                }
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(this, E.Message, "Atenção");
            }
        }
        private void btnTodasAsCameras_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_DVRDTO actualRow = (PRO_DVRDTO)gvDVRs.GetFocusedRow();
                if (actualRow != null)
                {
                    CarregarDVR(actualRow, true, true);
                }
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(this, E.Message, "Atenção");
            }

            btnTodasAsCameras.Enabled = false;

        }

        private void btnStreamPrincipal_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_DVRDTO actualRow = (PRO_DVRDTO)gvDVRs.GetFocusedRow();
                if (actualRow != null)
                {
                    CarregarDVR(actualRow, true, !btnTodasAsCameras.Enabled);
                }
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(this, E.Message, "Atenção");
            }

        }


        private void btnPadrao_Click(object sender, EventArgs e)
        {
            try
            {
                PRO_DVRDTO actualRow = (PRO_DVRDTO)gvDVRs.GetFocusedRow();
                if (actualRow != null)
                {
                    CarregarDVR(actualRow);
                }
            }
            catch (Exception E)
            {
                XtraMessageBox.Show(this, E.Message, "Atenção");
            }

            btnPadrao.Enabled = false;

        }
        #endregion

        private void gvDVRs_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {

            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {

                    XtraMessageBox.Show("Há uma nova versão está disponível", "Atualização disponível",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    btnBaixarNovaVersao.Visible = true;
                    btnBaixarNovaVersao.Tag = args;
                    btnBaixarNovaVersao.Text += " (" + args.CurrentVersion + ")";

                }
            }
        }

        private void btnBaixarNovaVersao_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja atualizar agora?", "Atualização disponível",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    if (AutoUpdater.DownloadUpdate((UpdateInfoEventArgs)btnBaixarNovaVersao.Tag))
                    {
                        Application.Exit();
                    }
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelaPrincipal));
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tlpCameras = new System.Windows.Forms.TableLayoutPanel();
            this.gcDVRs = new DevExpress.XtraGrid.GridControl();
            this.BSDVRDTO = new System.Windows.Forms.BindingSource(this.components);
            this.gvDVRs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemClientes = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHostIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroDVR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraUm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraDois = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraTres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCameraQuatro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pbcCameras = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblTituloCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblVersao = new DevExpress.XtraEditors.LabelControl();
            this.tlpBotoes = new System.Windows.Forms.TableLayoutPanel();
            this.btnPadrao = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodasAsCameras = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaixarNovaVersao = new DevExpress.XtraEditors.SimpleButton();
            this.tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcCameras.Properties)).BeginInit();
            this.tlpBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpPrincipal.Controls.Add(this.btnBaixarNovaVersao, 0, 3);
            this.tlpPrincipal.Controls.Add(this.tlpCameras, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gcDVRs, 1, 0);
            this.tlpPrincipal.Controls.Add(this.pbcCameras, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lblTituloCliente, 0, 0);
            this.tlpPrincipal.Controls.Add(this.lblVersao, 1, 2);
            this.tlpPrincipal.Controls.Add(this.tlpBotoes, 0, 3);
            this.tlpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 4;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpPrincipal.Size = new System.Drawing.Size(784, 461);
            this.tlpPrincipal.TabIndex = 2;
            // 
            // tlpCameras
            // 
            this.tlpCameras.AutoSize = true;
            this.tlpCameras.BackColor = System.Drawing.Color.White;
            this.tlpCameras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpCameras.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tlpCameras.ColumnCount = 1;
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCameras.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCameras.Location = new System.Drawing.Point(3, 33);
            this.tlpCameras.Name = "tlpCameras";
            this.tlpCameras.RowCount = 1;
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCameras.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 363F));
            this.tlpCameras.Size = new System.Drawing.Size(478, 365);
            this.tlpCameras.TabIndex = 3;
            // 
            // gcDVRs
            // 
            this.gcDVRs.DataSource = this.BSDVRDTO;
            this.gcDVRs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDVRs.Location = new System.Drawing.Point(487, 3);
            this.gcDVRs.MainView = this.gvDVRs;
            this.gcDVRs.Name = "gcDVRs";
            this.gcDVRs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemClientes});
            this.tlpPrincipal.SetRowSpan(this.gcDVRs, 2);
            this.gcDVRs.Size = new System.Drawing.Size(294, 395);
            this.gcDVRs.TabIndex = 1;
            this.gcDVRs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDVRs});
            // 
            // BSDVRDTO
            // 
            this.BSDVRDTO.DataSource = typeof(Rennerio.Acesso.Classes.PRO_DVRDTO);
            // 
            // gvDVRs
            // 
            this.gvDVRs.Appearance.ViewCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvDVRs.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDVRs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colCodigoCliente,
            this.colDescricao,
            this.colHostIP,
            this.colPorta,
            this.colUsuario,
            this.colSenha,
            this.colNumeroDVR,
            this.colNumeroCameraUm,
            this.colNumeroCameraDois,
            this.colNumeroCameraTres,
            this.colNumeroCameraQuatro});
            this.gvDVRs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDVRs.GridControl = this.gcDVRs;
            this.gvDVRs.GroupCount = 1;
            this.gvDVRs.Name = "gvDVRs";
            this.gvDVRs.OptionsBehavior.Editable = false;
            this.gvDVRs.OptionsBehavior.ReadOnly = true;
            this.gvDVRs.OptionsDetail.EnableMasterViewMode = false;
            this.gvDVRs.OptionsFind.AlwaysVisible = true;
            this.gvDVRs.OptionsFind.FindNullPrompt = "Entre com descrição do DVR";
            this.gvDVRs.OptionsFind.ShowClearButton = false;
            this.gvDVRs.OptionsFind.ShowCloseButton = false;
            this.gvDVRs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDVRs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDVRs.OptionsView.ColumnAutoWidth = false;
            this.gvDVRs.OptionsView.ShowGroupPanel = false;
            this.gvDVRs.OptionsView.ShowViewCaption = true;
            this.gvDVRs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoCliente, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDescricao, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvDVRs.ViewCaption = "(F5) PARA ATUALIZAR";
            this.gvDVRs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDVRs_RowClick);
            this.gvDVRs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDVRs_FocusedRowChanged);
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "CodigoNUC";
            this.colCodigo.Name = "colCodigo";
            // 
            // colCodigoCliente
            // 
            this.colCodigoCliente.Caption = " ";
            this.colCodigoCliente.ColumnEdit = this.repositoryItemClientes;
            this.colCodigoCliente.FieldName = "CodigoCliente";
            this.colCodigoCliente.Name = "colCodigoCliente";
            this.colCodigoCliente.OptionsColumn.ShowCaption = false;
            this.colCodigoCliente.Visible = true;
            this.colCodigoCliente.VisibleIndex = 0;
            // 
            // repositoryItemClientes
            // 
            this.repositoryItemClientes.AutoHeight = false;
            this.repositoryItemClientes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClientes.Name = "repositoryItemClientes";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            // 
            // colHostIP
            // 
            this.colHostIP.FieldName = "HostIP";
            this.colHostIP.Name = "colHostIP";
            // 
            // colPorta
            // 
            this.colPorta.FieldName = "Porta";
            this.colPorta.Name = "colPorta";
            // 
            // colUsuario
            // 
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            // 
            // colSenha
            // 
            this.colSenha.FieldName = "Senha";
            this.colSenha.Name = "colSenha";
            // 
            // colNumeroDVR
            // 
            this.colNumeroDVR.FieldName = "NumeroDVR";
            this.colNumeroDVR.Name = "colNumeroDVR";
            // 
            // colNumeroCameraUm
            // 
            this.colNumeroCameraUm.FieldName = "NumeroCameraUm";
            this.colNumeroCameraUm.Name = "colNumeroCameraUm";
            // 
            // colNumeroCameraDois
            // 
            this.colNumeroCameraDois.FieldName = "NumeroCameraDois";
            this.colNumeroCameraDois.Name = "colNumeroCameraDois";
            // 
            // colNumeroCameraTres
            // 
            this.colNumeroCameraTres.FieldName = "NumeroCameraTres";
            this.colNumeroCameraTres.Name = "colNumeroCameraTres";
            // 
            // colNumeroCameraQuatro
            // 
            this.colNumeroCameraQuatro.FieldName = "NumeroCameraQuatro";
            this.colNumeroCameraQuatro.Name = "colNumeroCameraQuatro";
            // 
            // pbcCameras
            // 
            this.pbcCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbcCameras.Location = new System.Drawing.Point(3, 404);
            this.pbcCameras.Name = "pbcCameras";
            this.pbcCameras.Size = new System.Drawing.Size(478, 24);
            this.pbcCameras.TabIndex = 2;
            // 
            // lblTituloCliente
            // 
            this.lblTituloCliente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTituloCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblTituloCliente.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTituloCliente.Appearance.Options.UseFont = true;
            this.lblTituloCliente.Appearance.Options.UseForeColor = true;
            this.lblTituloCliente.Location = new System.Drawing.Point(242, 6);
            this.lblTituloCliente.Name = "lblTituloCliente";
            this.lblTituloCliente.Size = new System.Drawing.Size(0, 18);
            this.lblTituloCliente.TabIndex = 4;
            // 
            // lblVersao
            // 
            this.lblVersao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblVersao.Appearance.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblVersao.Appearance.Options.UseForeColor = true;
            this.lblVersao.Location = new System.Drawing.Point(591, 409);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(85, 13);
            this.lblVersao.TabIndex = 5;
            this.lblVersao.Text = "Versão:  14.0.0.5";
            // 
            // tlpBotoes
            // 
            this.tlpBotoes.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGroundCinza1920x1080;
            this.tlpBotoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tlpBotoes.ColumnCount = 2;
            this.tlpBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBotoes.Controls.Add(this.btnPadrao, 1, 0);
            this.tlpBotoes.Controls.Add(this.btnTodasAsCameras, 0, 0);
            this.tlpBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBotoes.Location = new System.Drawing.Point(0, 431);
            this.tlpBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBotoes.Name = "tlpBotoes";
            this.tlpBotoes.RowCount = 1;
            this.tlpBotoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBotoes.Size = new System.Drawing.Size(484, 30);
            this.tlpBotoes.TabIndex = 6;
            // 
            // btnPadrao
            // 
            this.btnPadrao.AllowFocus = false;
            this.btnPadrao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPadrao.Location = new System.Drawing.Point(245, 3);
            this.btnPadrao.Name = "btnPadrao";
            this.btnPadrao.Size = new System.Drawing.Size(236, 24);
            this.btnPadrao.TabIndex = 2;
            this.btnPadrao.Text = "PADRÃO";
            this.btnPadrao.Click += new System.EventHandler(this.btnPadrao_Click);
            // 
            // btnTodasAsCameras
            // 
            this.btnTodasAsCameras.AllowFocus = false;
            this.btnTodasAsCameras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTodasAsCameras.Location = new System.Drawing.Point(3, 3);
            this.btnTodasAsCameras.Name = "btnTodasAsCameras";
            this.btnTodasAsCameras.Size = new System.Drawing.Size(236, 24);
            this.btnTodasAsCameras.TabIndex = 0;
            this.btnTodasAsCameras.Text = "TODAS AS CAMERAS";
            this.btnTodasAsCameras.Click += new System.EventHandler(this.btnTodasAsCameras_Click);
            // 
            // btnBaixarNovaVersao
            // 
            this.btnBaixarNovaVersao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBaixarNovaVersao.Appearance.BackColor = System.Drawing.Color.White;
            this.btnBaixarNovaVersao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBaixarNovaVersao.Appearance.Options.UseBackColor = true;
            this.btnBaixarNovaVersao.Appearance.Options.UseFont = true;
            this.btnBaixarNovaVersao.ImageOptions.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnBaixarNovaVersao.Location = new System.Drawing.Point(487, 434);
            this.btnBaixarNovaVersao.Name = "btnBaixarNovaVersao";
            this.btnBaixarNovaVersao.Size = new System.Drawing.Size(294, 24);
            this.btnBaixarNovaVersao.TabIndex = 7;
            this.btnBaixarNovaVersao.Text = "Atualizar para nova versão";
            this.btnBaixarNovaVersao.Visible = false;
            this.btnBaixarNovaVersao.Click += new System.EventHandler(this.btnBaixarNovaVersao_Click);
            // 
            // frmTelaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTelaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMAGENS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDVRDTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDVRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcCameras.Properties)).EndInit();
            this.tlpBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.TableLayoutPanel tlpCameras;
        private DevExpress.XtraGrid.GridControl gcDVRs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDVRs;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colHostIP;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroDVR;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraUm;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraDois;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraTres;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCameraQuatro;
        private DevExpress.XtraEditors.ProgressBarControl pbcCameras;
        private DevExpress.XtraEditors.LabelControl lblTituloCliente;
        private DevExpress.XtraEditors.LabelControl lblVersao;
        private System.Windows.Forms.TableLayoutPanel tlpBotoes;
        private System.Windows.Forms.BindingSource BSDVRDTO;
        private DevExpress.XtraEditors.SimpleButton btnPadrao;
        private DevExpress.XtraEditors.SimpleButton btnTodasAsCameras;
        private DevExpress.XtraEditors.SimpleButton btnBaixarNovaVersao;

        #endregion
    }
}
