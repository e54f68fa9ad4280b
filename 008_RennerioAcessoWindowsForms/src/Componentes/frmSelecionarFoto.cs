/*
 * Lets the user pick a face photo from one of three sources and returns it as a string in the
 * public Imagem field, closing with DialogResult.OK. A file from disk is loaded and converted with
 * Util.ConvertImageInString. A webcam or DVR camera frame comes from a child dialog that already
 * yields a string. Every path then runs the same check: when Validar is true, Util.ValidaImage
 * must accept Imagem before the form closes. Otherwise a message lists the size rules and the form
 * stays open for another try.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Componentes;
using Rennerio.Acesso.Negocios.Componentes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Componentes
{
    public class frmSelecionarFoto : Form, ISelecionarFotoView
    {
        /// <summary>
        /// Business layer built with this form as its view; it supplies the camera list and the DVR
        /// lookup used by the DVR button.
        /// </summary>
        SelecionarFotoNegocios _negocios;
        public const string RTSP = "rtsp://{0}:{1}@{2}:{3}/cam/realmonitor?channel={4}&subtype=0";
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnDVR;
        private SimpleButton btnWebCam;
        private SimpleButton btnSelecionarDoPC;
        private OpenFileDialog ofdImagem;
        /// <summary>
        /// When false, an image from any source is accepted without calling Util.ValidaImage; it is
        /// set once, from the constructor.
        /// </summary>
        private bool Validar = true;
        /// <summary>
        /// Holds the result after a close with OK; after a rejected image it still holds that
        /// rejected value until the next attempt overwrites it.
        /// </summary>
        public string Imagem = "";
        private IContainer components = null;

        public frmSelecionarFoto(bool pValidar = true)
        {
            InitializeComponent();
            _negocios = new SelecionarFotoNegocios(this);
            Validar = pValidar;
        }
        private void frmSelecionarFoto_Load(object sender, EventArgs e)
        {

        }
        private void btnSelecionarDoPC_Click(object sender, EventArgs e)
        {
            if (ofdImagem.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The using block disposes the Image right after conversion, releasing the
                    // lock Image.FromFile keeps on the file. A file that is not a readable image
                    // throws here, and the catch reports it, leaving Imagem unchanged and the
                    // dialog open.
                    using (Image img = Image.FromFile(ofdImagem.FileName))
                    {
                        Imagem = Util.ConvertImageInString(img);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Atenção");
                    return;
                }
                // With Validar false the condition is simply true. ValidaImage takes Imagem by
                // ref, so it can rewrite the string that is returned. Setting DialogResult on a
                // modal form closes it.
                if (Validar ? Util.ValidaImage(ref Imagem) : true)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("Esta imagem não atende os requisitos minimos para o reconhecimento facial." + Environment.NewLine + 
                                        "- Resolução Minima: 150x300 pixels." + Environment.NewLine + 
                                        "- Resolução Máxima: 600x1200 pixels." + Environment.NewLine + 
                                        "- Altura não deve ser maior que a largura.", "Atenção");
                }
            }
        }

        private void btnWebCam_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode "WC" makes frmTirarFoto start the first video input device in its
                // constructor. A failure there, such as having no camera, happens outside the
                // inner try and reaches the outer catch.
                using (frmTirarFoto tela = new frmTirarFoto("WC", ""))
                {
                    try
                    {
                        if (tela.ShowDialog() == DialogResult.OK)
                        {
                            Imagem = tela.ImagemCapturada;
                            if (Validar ? Util.ValidaImage(ref Imagem) : true)
                            {
                                DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                XtraMessageBox.Show("Esta imagem não atende os requisitos minimos para o reconhecimento facial." + Environment.NewLine +
                                    "- Resolução Minima: 150x300 pixels." + Environment.NewLine +
                                    "- Resolução Máxima: 600x1200 pixels." + Environment.NewLine +
                                    "- Altura não deve ser maior que a largura.", "Atenção");
                            }
                        }
                        else
                        {
                            // The dialog was dismissed without a capture, so the webcam may still
                            // be running. It is stopped on a background task because WaitForStop
                            // on the UI thread could wait on a capture thread that is itself
                            // blocked invoking onto the UI thread. Errors while stopping are
                            // ignored.
                            if (tela.videoSource != null && tela.videoSource.IsRunning)
                            {
                                Task.Run(() => {
                                    try
                                    {
                                        tela.videoSource.SignalToStop();
                                        tela.videoSource.WaitForStop();
                                        tela.videoSource = null;
                                    }
                                    catch (Exception)
                                    {
                                        // Ignorar
                                    }
                                });
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "Atenção");
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnDVR_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmCCamera tela = new frmCCamera())
                {
                    // The picker needs its list before ShowDialog. A cancelled picker, no selected
                    // camera or a DVR not found by client code and DVR code all end quietly with
                    // this form still open.
                    tela.ListaCameras = _negocios.RetornaListaCamera();
                    if(tela.ShowDialog() == DialogResult.OK)
                    {
                        if(tela.CameraSelecionada != null)
                        {
                            PRO_DVRDTO dvr = _negocios.RetornaDVRPorCodigo(tela.CameraSelecionada.CodigoCliente, tela.CameraSelecionada.CodigoDVR);
                            if(dvr != null)
                            {
                                // This using has no braces, so it covers the whole if/else below
                                // and disposes the capture dialog after its result is handled.
                                using (frmTirarFotoDVR telaTirarFoto = new frmTirarFotoDVR(dvr, tela.CameraSelecionada))

                                if (telaTirarFoto.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    Imagem = telaTirarFoto.ImagemCapturada;
                                    if (Validar ? Util.ValidaImage(ref Imagem) : true)
                                    {
                                        DialogResult = DialogResult.OK;
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("Esta imagem não atende os requisitos minimos para o reconhecimento facial." + Environment.NewLine +
                                        "- Resolução Minima: 150x300 pixels." + Environment.NewLine +
                                        "- Resolução Máxima: 600x1200 pixels." + Environment.NewLine +
                                        "- Altura não deve ser maior que a largura.", "Atenção");
                                    }

                                }
                                else
                                {

                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three equal columns hold, from left to right, the file, webcam and DVR buttons;
        /// AnchorStyles.None centres each button in its cell.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelecionarFoto));
            tlpPrincipal = new TableLayoutPanel();
            btnDVR = new SimpleButton();
            btnWebCam = new SimpleButton();
            btnSelecionarDoPC = new SimpleButton();
            ofdImagem = new OpenFileDialog();
            tlpPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGround1920x1080;
            tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 3;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tlpPrincipal.Controls.Add(btnDVR, 2, 0);
            tlpPrincipal.Controls.Add(btnWebCam, 1, 0);
            tlpPrincipal.Controls.Add(btnSelecionarDoPC, 0, 0);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 1;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPrincipal.Size = new Size(484, 61);
            tlpPrincipal.TabIndex = 0;
            // 
            // btnDVR
            // 
            btnDVR.Anchor = AnchorStyles.None;
            btnDVR.Image = Properties.Resources.media_16x16;
            btnDVR.Location = new Point(338, 15);
            btnDVR.Name = "btnDVR";
            btnDVR.Size = new Size(130, 30);
            btnDVR.TabIndex = 2;
            btnDVR.Text = "DVR (CAMERAS)";
            btnDVR.Click += new EventHandler(btnDVR_Click);
            // 
            // btnWebCam
            // 
            btnWebCam.Anchor = AnchorStyles.None;
            btnWebCam.Image = Properties.Resources.camera21X21;
            btnWebCam.Location = new Point(176, 15);
            btnWebCam.Name = "btnWebCam";
            btnWebCam.Size = new Size(130, 30);
            btnWebCam.TabIndex = 1;
            btnWebCam.Text = "WEB CAM";
            btnWebCam.Click += new EventHandler(btnWebCam_Click);
            // 
            // btnSelecionarDoPC
            // 
            btnSelecionarDoPC.Anchor = AnchorStyles.None;
            btnSelecionarDoPC.Image = Properties.Resources.picturebox_16x16;
            btnSelecionarDoPC.Location = new Point(15, 15);
            btnSelecionarDoPC.Name = "btnSelecionarDoPC";
            btnSelecionarDoPC.Size = new Size(130, 30);
            btnSelecionarDoPC.TabIndex = 0;
            btnSelecionarDoPC.Text = "SELECIONAR DO PC";
            btnSelecionarDoPC.Click += new EventHandler(btnSelecionarDoPC_Click);
            // 
            // ofdImagem
            // 
            ofdImagem.Filter = "Imagens |*.jpg;*.png;*.jpeg";
            ofdImagem.Title = "Selecione a foto";
            // 
            // frmSelecionarFoto
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 61);
            Controls.Add(tlpPrincipal);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelecionarFoto";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmSelecionarFoto_Load);
            tlpPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
