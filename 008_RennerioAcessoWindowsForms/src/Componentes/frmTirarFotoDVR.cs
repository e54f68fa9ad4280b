/*
 * Shows a live view from one DVR camera and returns a single still image as a Base64 string. Load
 * registers the snapshot callback, logs in with the DVR settings and streams the camera into the
 * picture box's window handle. The button only requests a snapshot; the callback stores the image
 * in ImagemCapturada and sets DialogResult to OK. FormClosing stops the stream and logs out, but
 * only if the login succeeded.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.Intelbras;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Componentes
{
    public partial class frmTirarFotoDVR : Form
    {
        // DeviceInfo
        private NET_DEVICEINFO_Ex m_DeviceInfo;

        // Login info
        private IntPtr m_LoginID = IntPtr.Zero;
        private IntPtr m_RealPlayID = IntPtr.Zero;
        // Snap
        private uint m_SnapSerialNum = 1;
        private bool m_IsInSave = false;
        private const int MaxSpeed = 8;
        private const int MinSpeed = 1;
        private int SpeedValue = 4;

        // Snap Cb
        private static fSnapRevCallBack m_SnapRevCallBack;
        private static fRealDataCallBackEx2 m_RealDataCallBackEx2;

        public string ImagemCapturada { get; set; }

        private PRO_DVRDTO _dvr { get; set; }

        private PRO_CameraDTO _camera { get; set; }

        public frmTirarFotoDVR(PRO_DVRDTO dvr, PRO_CameraDTO camera)
        {
            InitializeComponent();
            _dvr = dvr;
            _camera = camera;
        }

        private void frmTirarFotoDVR_Load(object sender, EventArgs e)
        {
            // The delegate is kept in a static field so it stays referenced while the library may
            // call it. A second instance of this form replaces it.
            m_SnapRevCallBack = new fSnapRevCallBack(SnapRevCallBack);
            NETClient.SetSnapRevCallBack(m_SnapRevCallBack, IntPtr.Zero);

            iniciaImagens();
        }

        private void SnapRevCallBack(IntPtr lLoginID, IntPtr pBuf, uint RevLen, uint EncodeType, uint CmdSerial, IntPtr dwUser)
        {
            string path;
            path = AppDomain.CurrentDomain.BaseDirectory + "capture";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Only an EncodeType of 10 is kept; any other callback is ignored and the form stays
            // open. Setting DialogResult closes a form shown with ShowDialog, so the caller reads
            // ImagemCapturada after that call returns.
            if (EncodeType == 10)
            {
                byte[] bytes = new byte[(int)RevLen];
                Marshal.Copy(pBuf, bytes, 0, (int)RevLen);
                ImagemCapturada = Convert.ToBase64String(bytes);

                this.DialogResult = DialogResult.OK;
            }
        }

        private void iniciaImagens()
        {
            m_DeviceInfo = new NET_DEVICEINFO_Ex();

            m_LoginID = NETClient.LoginWithHighLevelSecurity(_dvr.Host, Convert.ToUInt16(_dvr.PortaDados), _dvr.Usuario, _dvr.Senha, EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DeviceInfo);
            if (m_LoginID != IntPtr.Zero)
            {
                IntPtr newPlayID;
                // Cameras are numbered from 1 and channels from 0, so NumeroCamera 1 plays channel
                // 0.
                newPlayID = NETClient.RealPlay(m_LoginID, this._camera.NumeroCamera - 1, pbxImagem.Handle, EM_RealPlayType.Realplay);
                m_RealPlayID = newPlayID;

                NETClient.SetRealDataCallBack(newPlayID, m_RealDataCallBackEx2, IntPtr.Zero, EM_REALDATA_FLAG.RAW_DATA | EM_REALDATA_FLAG.DATA_WITH_FRAME_INFO | EM_REALDATA_FLAG.YUV_DATA | EM_REALDATA_FLAG.PCM_AUDIO_DATA);
            }
            else
            {
                XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao efetuar login no DVR.");
                // A failed login cancels the form with ImagemCapturada unset. FormClosing then
                // skips its cleanup, because m_LoginID is still zero.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnCapturar_Click(object sender, EventArgs e)
        {
            // The image arrives later through SnapRevCallBack. The channel uses the same numbering
            // as the live view.
            NETClient.SnapPictureEx(m_LoginID, new NET_SNAP_PARAMS { Channel = Convert.ToUInt16(this._camera.NumeroCamera - 1), Quality = 3 }, IntPtr.Zero);
        }

        private void frmTirarFotoDVR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both IDs are reset to zero after release, so a repeated close does not log out
            // twice. A failed logout is reported but does not stop the form from closing.
            if (m_LoginID != IntPtr.Zero)
            {
                NETClient.StopRealPlay(m_RealPlayID);
                m_RealPlayID = IntPtr.Zero;

                bool logout = NETClient.Logout(m_LoginID);
                if (!logout) XtraMessageBox.Show(this, NETClient.GetLastError(), "Erro ao fechar conexão.");
                m_LoginID = IntPtr.Zero;
            }
        }
    }
}
