/*
 * Part of the main menu form. It moves visit data between the form's editors and DTOs, fills the
 * day's visits, units, people and sector buttons, and loads parameters that decide which controls
 * and menus are shown. The constructor starts a low-priority thread that registers disconnect and
 * reconnect callbacks with the device SDK; those callbacks hand their work to the UI thread. Load
 * then fetches lists through _negocios, creates the event and chat threads, and builds the menu
 * strip's "+" overflow button. Every later resize recomputes which menu items fit. The form can
 * also send a code over UDP to a fixed local endpoint and write snapshot buffers from the SDK to
 * disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Auxiliar;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

using RestSharp;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO;
using System.Text.Json;

using System.ServiceProcess;
using Rennerio.Acesso.WindowsForms.Properties;
using Microsoft.Win32;

using System.Runtime.InteropServices;
using Rennerio.Acesso.Framework.Intelbras;

using NETClient = Rennerio.Acesso.Framework.Intelbras.NETClient;
using System.Management;
using Rennerio.Acesso.Framework.SDK;

using AutoUpdaterDotNET;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMenuPrincipal : Form, IMenuPrincipalView
    {
        /// <summary>
        /// Each read rebuilds the DTO from the current editors, so it always reflects what is on
        /// screen. The same _visita instance is reused and returned, so callers that keep the
        /// reference see it change on the next read.
        /// </summary>
        public APL_VisitaDTO Visita
        {
            get
            {
                if (_visita == null)
                {
                    _visita = new APL_VisitaDTO();
                }

                _visita.CodigoCliente = 0;
                _visita.CodigoVeiculo = 0;
                _visita.CodigoVisitante = Visitante != null ? Visitante.CodigoVisitante : 0;
                _visita.CodigoPessoaAutorizado = Autorizado != null ? Autorizado.CodigoPessoa : 0;
                _visita.ContemVeiculo = vckContemVeiculo.Checked;
                _visita.Cor = this.vtxtCor.Text.Trim();
                _visita.Cracha = this.vtxtCracha.Text.Trim();
                // The arrival time comes from the database on every read, not from the local
                // clock. Each access to Visita therefore costs a database call.
                _visita.DataHoraChegou = _negocios.RetornaDataHoraBanco();
                // The exit time is set to a fixed literal date rather than left unset.
                _visita.DataHoraSaiu = Convert.ToDateTime("2000-01-01");
                _visita.LiberadoPor = this.vtxtLiberadoPor.Text.Trim();
                _visita.Movito = this.vcbxMotivo.Text.Trim();
                _visita.Passageiros = "";
                _visita.PessoaVisitada = this.vluPessoa.Text.Trim();
                _visita.Placa = this.vtxtPlaca.Text.Trim();
                _visita.Status = "A";
                _visita.TipoVeiculo = this.vcbxTipoVeiculo.Text.Trim();
                _visita.QrCodeVisitante = _qrVisitante;

                // Block and unit ids are copied only when a unit is selected. With no selection,
                // only UnidadeVisitada is blanked and the block and id fields keep their earlier
                // values.
                if (vluUnidade.EditValue != null)
                {
                    APL_UnidadeDTO unidade = (APL_UnidadeDTO)vluUnidade.EditValue;
                    if(unidade!=null)
                    {
                        _visita.UnidadeVisitada = unidade.Unidade;
                        _visita.IDScondBloco = unidade.IDScondBloco;
                        _visita.IDScondUnidade = unidade.IDScond;
                        _visita.Bloco = unidade.Bloco;
                    }
                }
                else
                {
                    _visita.UnidadeVisitada = "";
                }

                _visita.Veiculo = this.vtxtVeiculo.Text.Trim();

                // A card is read only when the card lookup is visible, which Load ties to
                // parametro.UtilizaCartaoVisita. When hidden, the code is forced to 0 even if a
                // value is still held.
                if (luCartoes.Visible && luCartoes.EditValue != null)
                {
                    _visita.CodigoCartao = (int)luCartoes.EditValue;
                }
                else
                {
                    _visita.CodigoCartao = 0;
                }

                // There is no else branch, so with no person selected CodigoPessoaVisitada keeps
                // whatever the reused DTO held before.
                if (vluPessoa.EditValue != null)
                {
                    _visita.CodigoPessoaVisitada = (int)vluPessoa.EditValue;
                }

                return _visita;
            }
            set
            {
                // The raw value, possibly null, is stored. The controls are filled from an empty
                // DTO instead, so assigning null clears the editors.
                _visita = value;
                if (value == null)
                {
                    value = new APL_VisitaDTO();
                }

                try
                {
                    this.vcbxMotivo.Text = value.Movito;
                    // The unit and person lookups and LiberadoPor are always cleared, not restored
                    // from the DTO. A later read of Visita returns empty values for them until the
                    // user selects again.
                    this.vluUnidade.EditValue = null;
                    this.vluPessoa.EditValue = null;
                    this.vtxtLiberadoPor.Text = "";
                    vckContemVeiculo.Checked = value.ContemVeiculo;
                    this.vtxtPlaca.Text = value.Placa;
                    this.vtxtVeiculo.Text = value.Veiculo;
                    this.vtxtCor.Text = value.Cor;
                    this.vtxtCracha.Text = value.Cracha;

                    if (value.CodigoCartao > 0)
                    {
                        luCartoes.EditValue = value.CodigoCartao;
                    } else
                    {
                        luCartoes.EditValue = null;
                    }

                    // For visits with a vehicle, the visitor is reloaded by code so Visitante and
                    // the document field are filled. The vehicle fields are then written again
                    // after that lookup.
                    if (value.ContemVeiculo)
                    {
                        APL_VisitanteDTO v = _negocios.RetornaVisitantePorCodigo(value.CodigoVisitante);
                        Visitante = v;
                        this.txtRG.Text = v.Documento;
                        this.vtxtPlaca.Text = value.Placa;
                        this.vtxtVeiculo.Text = value.Veiculo;
                        this.vtxtCor.Text = value.Cor;

                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        public List<VisitaAux> VisitasDoDia
        {
            set
            {
                try
                {
                    _visitasDoDia = value;
                    // A null list becomes an empty one, so the grid and both counters show zero
                    // instead of failing.
                    if (value == null) _visitasDoDia = new List<VisitaAux>();

                    BSUltimasVisitaDTO.Clear();
                    BSUltimasVisitaDTO.DataSource = _visitasDoDia;
                    gvUltimasVisitas.BestFitColumns();
                    // Status "A" counts as in progress and every other status counts as finished.
                    // For example, three visits with statuses A, A and F give 2 and 1.
                    btnEmAndamento.Text = string.Format(visitaAndamento, _visitasDoDia.Where(w => w.Status == "A").ToList().Count);
                    btnFinalizadas.Text = string.Format(visitaRealizadas, _visitasDoDia.Where(w => w.Status != "A").ToList().Count);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        public List<APL_UnidadeDTO> Unidades
        {
            set
            {
                _unidades = value;
                BSUnidadeDTO.Clear();
                // Units are added to the binding source one at a time into the cleared list,
                // rather than replacing its DataSource as Pessoas does.
                foreach (APL_UnidadeDTO unidade in value)
                {
                    BSUnidadeDTO.Add(unidade);
                }
            }
        }

        public List<APL_PessoaDTO> Pessoas { set { BSPessoaDTO.Clear(); BSPessoaDTO.DataSource = value; } }

        public List<APL_SetorDTO> Setores
        {
            set
            {
                // One button per sector is created, each in column 0 of its own row. The sector
                // DTO goes in Tag so BtnItem_Click can read it.
                tlpSetores.Controls.Clear();
                if (value != null)
                {
                    int index = 0;
                    foreach (APL_SetorDTO setor in value)
                    {
                        SimpleButton btn = new SimpleButton();
                        btn.Anchor = AnchorStyles.None;
                        btn.Enabled = true;
                        btn.Location = new Point(380, 495);
                        btn.Name = "btn" + setor.Descricao;
                        btn.Size = new Size(130, 30);
                        btn.TabIndex = index;
                        btn.Tag = setor;
                        btn.Text = setor.Descricao;
                        btn.Click += BtnItem_Click;

                        tlpSetores.Controls.Add(btn, 0, index);
                        index++;
                    }
                    // RowCount changes only when a list is given. With null, the buttons are
                    // cleared but the previous row count is kept for the styles below.
                    tlpSetores.RowCount = index;
                }

                tlpSetores.RowStyles.Clear();
                for (int i = 0;i < tlpSetores.RowCount;i++)
                {
                    // Integer division splits the height evenly. For example, 3 rows get 33
                    // percent each and 7 rows get 14 percent each, summing to 98. With 0 rows the
                    // loop does not run, so the division is never reached.
                    tlpSetores.RowStyles.Add(new RowStyle(SizeType.Percent, 100 / tlpSetores.RowCount));
                }
            }
        }
        string _qrVisitante = "";

        public frmMenuPrincipal()
        {
            // The designer controls must exist before _negocios is created with this view and
            // before the document captions are set from its parameters.
            InitializeComponent();
            _negocios = new MenuPrincipalNegocios(this);

            validaCpf = new ValidaCpf();
            ValidaPermissaoTelas();

            lblRGBaixa.Text = _negocios.ParametroDTO.TipoDocumento;
            lblRGVisitante.Text = _negocios.ParametroDTO.TipoDocumento;
            colRGUltimasVisitas.Caption = _negocios.ParametroDTO.TipoDocumento;

            //Intelbras
            Thread thread = new Thread(new ParameterizedThreadStart((t) =>
            {
                // The delegates are held in fields, so they stay referenced for as long as the
                // form lives and the garbage collector cannot reclaim them while native code may
                // still call them.
                m_DisConnectCallBack = new fDisConnectCallBack(DisConnectCallBack);
                m_ReConnectCallBack = new fHaveReConnectCallBack(ReConnectCallBack);
                m_RealDataCallBackEx2 = new fRealDataCallBackEx2(RealDataCallBackEx);
                try
                {
                    // Any exception from SDK initialization or auto-reconnect setup is swallowed,
                    // so the form opens even without the device library.
                    NETClient.Init(m_DisConnectCallBack, IntPtr.Zero, null);
                    NETClient.SetAutoReconnect(m_ReConnectCallBack, IntPtr.Zero);
                }
                catch (Exception)
                {
                }
            }
            ));
            thread.Priority = ThreadPriority.Lowest;
            thread.Start();

            // Resize is hooked before Load, but AdjustMenus returns early until
            // InitializeMenuStrip has created moreButton and the item list.
            this.Resize += frmMenuPrincipal_Resize;
        }

        IntPtr m_LoginID = IntPtr.Zero;
        IntPtr m_RealPlayID = IntPtr.Zero;
        /// <summary>
        /// Snapshot serial counter. It starts at 1, and SnapRevCallBack uses the serial to name
        /// each saved image file.
        /// </summary>
        uint m_SnapSerialNum = 1;
        bool m_IsInSave = false;
        int SpeedValue = 4;

        Thread tAcessosEventos = null;
        Thread tMensagens = null;

        System.Net.IPEndPoint imagensEndPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), 7550);

        /// <summary>
        /// Set in Load to true when an equipment list for the gate is returned, and false when that
        /// call returns null.
        /// </summary>
        bool filtraEventos = false;

        List<ADM_PortariaEquipamentoDTO> listaEquipamentoPorPortaria = null;

        ADM_ParametroDTO parametro = null;
        bool utilizaFacialVisitante = false;

        private void DisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, Int32 nDVRPort, IntPtr dwUser)
        {
            // This runs on an SDK thread, so the UI update is posted with BeginInvoke. The posting
            // is asynchronous, so the native callback returns without waiting for the UI.
            this.BeginInvoke(new Action(UpdateDisConnectUI));
        }

        private void UpdateDisConnectUI()
        {
            Debug.Print("Dispositivo desconectado");
        }

        private void ReConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, Int32 nDVRPort, IntPtr dwUser)
        {
            this.BeginInvoke(new Action(UpdateReConnectUI));
        }

        private void UpdateReConnectUI()
        {
            Debug.Print("Dispositivo reconectado");
        }

        private void RealDataCallBackEx(IntPtr lRealHandle, UInt32 dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr param, IntPtr dwUser)
        {
        }

        private void SnapRevCallBack(IntPtr lLoginID, IntPtr pBuf, UInt32 RevLen, UInt32 EncodeType, UInt32 CmdSerial, IntPtr dwUser)
        {
            // Images go into a "capture" folder under the application base directory, which is
            // created on first use.
            string strAsyncPath = AppDomain.CurrentDomain.BaseDirectory + "capture";
            if (Directory.Exists(strAsyncPath) != true)
            {
                Directory.CreateDirectory(strAsyncPath);
            }
            // Only buffers reported with EncodeType 10 are saved. Other types are ignored.
            if (EncodeType == 10)
            {
                DateTime dt = DateTime.Now;
                String strFileName = "async" + CmdSerial.ToString() + ".jpg";
                String pic_path_async = strAsyncPath + "\\" + strFileName;

                byte[] picValue = new byte[RevLen];
                // RevLen bytes are copied from the native buffer into managed memory before
                // writing. FileMode.Create overwrites any earlier file with the same serial
                // number.
                System.Runtime.InteropServices.Marshal.Copy(pBuf, picValue, 0, (int)RevLen);
                using (FileStream fs = new FileStream(pic_path_async, FileMode.Create))
                {
                    fs.Write(picValue, 0, (int)RevLen);
                    fs.Flush();
                    fs.Dispose();
                }
            }
        }


        private void frmMenuPrincipal_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure to load the background from the Resources folder on disk falls back
                // to the copy embedded in the assembly. The logo below uses the same fallback.
                tlpPrincipal.BackgroundImage = Image.FromFile(Application.StartupPath + @"\Resources\BackGround1920x1080.jpg");
                this.BackgroundImage = Image.FromFile(Application.StartupPath + @"\Resources\BackGround1920x1080.jpg");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                this.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
                tlpPrincipal.BackgroundImage = global::Rennerio.Acesso.WindowsForms.Properties.Resources.BackGround1920x1080;
            }

            try
            {
                pbxLogo.Image = Image.FromFile(Application.StartupPath + @"\Resources\rennerio-logo-quadrado-2.jpg");
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                pbxLogo.Image = global::Rennerio.Acesso.WindowsForms.Properties.Resources.rennerio_logo_quadrado_2;
            }

            _negocios.RetornaListaDeSetores();
            // When blocks are used, the block list is loaded. Otherwise the block lookup is
            // disabled and units are requested with 0 as the argument.
            if (_negocios.ParametroDTO.UtilizaBloco)
            {
                _negocios.RetornaListaDeBlocos();
            }
            else
            {
                this.vluBloco.Enabled = false;
                _negocios.RetornaListaDeUnidades(0);
            }
            _negocios.RetornaVisitasDoDia();

            // This parameter set, read with 0, controls the card and QR visitor controls. The
            // facial and menu checks further down read _negocios.ParametroDTO instead.
            parametro = _negocios.Parametro(0);

            lblCartao.Visible = parametro.UtilizaCartaoVisita;
            luCartoes.Visible = parametro.UtilizaCartaoVisita;
            btnQrVisitante.Visible = parametro.UtilizaQrVisitante;

            listaEquipamentoPorPortaria = _negocios.RetornaEquipamentosPorPortaria();
            filtraEventos = listaEquipamentoPorPortaria != null;

            // Both worker threads are only created and named here; Load does not start them.
            tAcessosEventos = new Thread(AtualizarEventosEAcessos);
            tAcessosEventos.Name = "Acessos e Eventos";

            tMensagens = new Thread(AtualizarMensagensChat);
            tMensagens.Name = "Mensagens CHAT";

            //Corrige rota de visitante que foi finalizada incorretamente
            _negocios.CorrigirRotaVisitante();

            if (parametro.UtilizaFacialVisitante)
            {
                _negocios.ValidaRotaFacialVisitante();
            }

            utilizaFacialVisitante = _negocios.ParametroDTO.UtilizaFacialVisitante;

            // Menu items are hidden by parameter before InitializeMenuStrip records them.
            // AdjustMenus skips hidden items, so they never take width or appear in the overflow.
            if (!_negocios.ParametroDTO.UtilizaSemParar)
            {
                tsmCartaoSemParar.Visible = false;
                tsmSemParar.Visible = false;
            }

            if(!_negocios.ParametroDTO.UtilizaApp)
            {
                tsmAPP.Visible = false;
            }

            // InitializeMenuStrip must run before AdjustMenus, because AdjustMenus needs
            // moreButton and originalMenuItems.
            InitializeMenuStrip();
            AdjustMenus();
        }

        private void frmMenuPrincipal_Resize(object sender, EventArgs e)
        {
            AdjustMenus();
        }

        private void InitializeMenuStrip()
        {
            // The items are recorded before the "+" button is added. The comparison also keeps out
            // any overflow button left from an earlier call.
            originalMenuItems = new List<ToolStripItem>();
            foreach (ToolStripItem item in mnPrincipal.Items)
            {
                if (item != moreButton)
                {
                    originalMenuItems.Add(item);
                }
            }

            moreButton = new ToolStripDropDownButton("+");
            mnPrincipal.Items.Add(moreButton);

            moreButton.Visible = false;
        }

        private void AdjustMenus()
        {
            // This returns early during resizes that happen before Load has built the overflow
            // state.
            if (moreButton == null || originalMenuItems == null) return;

            ValidaPermissaoTelas();

            int availableWidth = mnPrincipal.Width;
            int totalWidth = 0;

            moreButton.DropDownItems.Clear();

            foreach (ToolStripItem item in originalMenuItems)
            {
                // Items not visible at this point are skipped, so they neither take width nor get
                // cloned.
                if (!item.Visible) continue;

                totalWidth += item.Width;

                // Width is summed in menu order and room is kept for the "+" button. For example,
                // with an 800-pixel strip, a 30-pixel button and items of 300, 300 and 250, the
                // totals are 300, 600 and 850. Only the third item passes 770 and moves into the
                // overflow. Because the total only grows, every item after the first overflow also
                // overflows.
                if (totalWidth > availableWidth - moreButton.Width)
                {
                    item.Visible = false;
                    moreButton.DropDownItems.Add(CloneMenuItem(item));
                }
                else
                {
                    item.Visible = true;
                }
            }

            // The "+" button appears only when at least one item was moved into it.
            moreButton.Visible = moreButton.DropDownItems.Count > 0;
        }

        /// <summary>
        /// Builds a menu item with the same text and image. Only visible sub-items are copied,
        /// recursively. Clicking the copy acts on the original item, so the original's handlers
        /// still run.
        /// </summary>
        private ToolStripMenuItem CloneMenuItem(ToolStripItem item)
        {
            var newItem = new ToolStripMenuItem(item.Text, item.Image);
            var originalMenuItem = item as ToolStripMenuItem;

            if (originalMenuItem != null)
            {
                newItem.Tag = originalMenuItem;
                newItem.Click += (sender, args) => ExecuteMenuItem(originalMenuItem);

                foreach (ToolStripItem dropDownItem in originalMenuItem.DropDownItems)
                {
                    if (!dropDownItem.Visible) continue;

                    var clonedDropDownItem = CloneMenuItem(dropDownItem);
                    newItem.DropDownItems.Add(clonedDropDownItem);
                }
            }
            else
            {
                newItem.Click += (sender, args) =>
                {
                    // PerformClick does nothing for an item that is not available, and items moved
                    // into the overflow are hidden. Invoking the protected OnClick through
                    // reflection raises Click anyway; PerformClick is the fallback if the method
                    // is not found.
                    var method = item.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (method != null)
                    {
                        method.Invoke(item, new object[] { EventArgs.Empty });
                    }
                    else
                    {
                        item.PerformClick();
                    }
                };
            }

            return newItem;
        }

        private void ExecuteMenuItem(ToolStripMenuItem originalItem)
        {
            // An original item with sub-items has its own dropdown opened. Other items are clicked
            // through OnClick for the same reason as in CloneMenuItem.
            if (originalItem.HasDropDownItems)
            {
                originalItem.ShowDropDown();
            }
            else
            {
                var method = originalItem.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (method != null)
                {
                    method.Invoke(originalItem, new object[] { EventArgs.Empty });
                }
                else
                {
                    originalItem.PerformClick();
                }
            }
        }

        private void SetImagemDVRImagens(int pCodigo, int pCodigoDVR = 1, int pCodigoCamera = 0)
        {
            try
            {
                using (UdpClient udpClient = new UdpClient())
                {
                    // The message is ASCII text made of the DVR code in at least 2 digits, the
                    // code padded to 5 digits, the camera padded to 10 digits, and a trailing
                    // "00". For example, DVR 1, code 42 and camera 3 give "0100042000000000300",
                    // 19 characters. Longer numbers are not truncated, so the field widths grow.
                    string payload = pCodigoDVR.ToString("00") + pCodigo.ToString().PadLeft(5, '0') + pCodigoCamera.ToString().PadLeft(10, '0') + "00";
                    byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(payload);
                    udpClient.Send(sendBytes, sendBytes.Length, imagensEndPoint);
                }
            }
            catch (Exception ex)
            {
                // Send failures are only printed to debug output, so the caller is never
                // interrupted.
                Debug.Print(ex.Message);
            }
        }

        LinearControladoraEthernet SDKNiceEthernet = new LinearControladoraEthernet();

        VisitaAux visitaSelecionada = new VisitaAux();
        /// <summary>
        /// Both events start signaled, so any wait on them passes until they are reset.
        /// </summary>
        ManualResetEvent mreConvite = new ManualResetEvent(true);
        ManualResetEvent mreMensagens = new ManualResetEvent(true);
    }
}
