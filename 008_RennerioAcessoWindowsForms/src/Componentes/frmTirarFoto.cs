/*
 * Shows a live camera preview and, when the user presses capture, returns the frame on screen as a
 * string in ImagemCapturada with DialogResult.OK. Tipo "WC" streams the first DirectShow video
 * device through AForge, whose NewFrame event fires on a capture thread. Any other Tipo opens the
 * URL with Emgu's VideoCapture and polls it with a WinForms timer. Both paths keep the displayed
 * bitmap in pbxImagem.Image and its BMP string from Util.ConvertImageInString in pbxImagem.Tag.
 * Whether tmrFoto is enabled tells the closing and capture code which source to stop.
 */
using DevExpress.XtraEditors;
using Emgu.CV;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Acesso.Framework;
using System.Threading.Tasks;
using System.Threading;

namespace Rennerio.Acesso.WindowsForms.Componentes
{
    public class frmTirarFoto : Form
    {
        /// <summary>
        /// Stays null if capture is pressed before any frame has been shown, because Tag is copied
        /// only when it is set.
        /// </summary>
        public string ImagemCapturada { get; set; }
        private AForge.Video.DirectShow.FilterInfoCollection videoDevices;
        /// <summary>
        /// Public so the caller can stop the device after the dialog closes; btnCapture_Click sets
        /// it to null from a background task once it has stopped.
        /// </summary>
        public AForge.Video.DirectShow.VideoCaptureDevice videoSource;
        private PictureBox pbxImagem;
        private TableLayoutPanel tlpPrincipal;
        private SimpleButton btnCapture;
        private System.Windows.Forms.Timer tmrFoto;
        /// <summary>
        /// "WC" selects the webcam path in the constructor; any other value takes the URL path.
        /// </summary>
        string Tipo = "";
        string urlRTSP = "";
        /// <summary>
        /// Opened only on the URL path and disposed in FormClosing; it is null in webcam mode.
        /// </summary>
        public VideoCapture _capture { get; set; }
        bool captura = true;
        ManualResetEvent mre = new ManualResetEvent(false);
        private IContainer components = null;

        public frmTirarFoto(string pTipo = "WC", string pUrl = "")
        {
            InitializeComponent();
            Tipo = pTipo;
            urlRTSP = pUrl;
            // tmrFoto stays disabled in webcam mode, and FormClosing and btnCapture_Click test
            // that to choose the webcam branch. Indexing videoDevices[0] throws when no video
            // input device exists, so construction fails and the caller's catch reports it.
            if (Tipo == "WC")
            {
                tmrFoto.Enabled = false;
                videoDevices = new AForge.Video.DirectShow.FilterInfoCollection(AForge.Video.DirectShow.FilterCategory.VideoInputDevice);
                videoSource = new AForge.Video.DirectShow.VideoCaptureDevice(videoDevices[0].MonikerString);
                this.Text = this.Text + " - " + videoSource.FramesReceived.ToString();
                videoSource.NewFrame += new AForge.Video.NewFrameEventHandler(videoSource_NewFrame);
                videoSource.Start();
            }
            else
            {
                // tmrFoto.Start enables the timer, so Enabled stays true until capture or closing
                // stops it.
                _capture = new VideoCapture(urlRTSP);
                tmrFoto.Start();
            }
        }

        /// <summary>
        /// Runs on AForge's capture thread for every frame. The frame is cloned because the event's
        /// bitmap belongs to the device and is only valid during the handler; the clone becomes the
        /// displayed image. Invoke blocks this thread until the UI thread has swapped the image,
        /// disposed the previous one and set Tag, so Image and Tag always change together. The
        /// IsHandleCreated check avoids calling Invoke before the control has a window handle.
        /// Exceptions, such as those raised while the form closes, are dropped.
        /// </summary>
        public void videoSource_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            try
            {
                // Codigo de teste
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.f"));

                Bitmap img = (Bitmap)eventArgs.Frame.Clone();

                string strFrame = Util.ConvertImageInString(img, System.Drawing.Imaging.ImageFormat.Bmp);

                if (pbxImagem.IsHandleCreated)
                {
                    pbxImagem.Invoke((MethodInvoker)(() =>
                    {
                        System.Drawing.Image old = pbxImagem.Image;
                        pbxImagem.Image = img;
                        if (old != null) old.Dispose();
                        pbxImagem.Tag = strFrame;
                        pbxImagem.Refresh();
                    }));
                }
            }
            catch (Exception)
            {

            }
        }

        private void ProcessFrame(object sender, EventArgs arg)
        {
            try
            {
                Mat ret = _capture.QueryFrame();

                string strFrame = Util.ConvertImageInString(ret.ToBitmap(), System.Drawing.Imaging.ImageFormat.Bmp);

                if (pbxImagem.IsHandleCreated)
                {
                    pbxImagem.Invoke((MethodInvoker)(() =>
                    {
                        pbxImagem.Image = ret.ToBitmap();
                        pbxImagem.Tag = strFrame;
                        pbxImagem.Refresh();
                    }));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void _capture_ImageGrabbed(object sender, EventArgs e)
        {
            try
            {
                VideoCapture vCapture = (VideoCapture)sender;
                using (Mat _frame = new Mat())
                {
                    if (captura)
                    {
                        if (vCapture.Retrieve(_frame))
                        {
                            string strFrame = Util.ConvertImageInString(_frame.ToBitmap(), System.Drawing.Imaging.ImageFormat.Bmp);

                            if (pbxImagem.IsHandleCreated && pbxImagem.Visible)
                            {
                                if (pbxImagem.InvokeRequired)
                                {
                                    pbxImagem.Invoke((MethodInvoker)(() =>
                                    {
                                        pbxImagem.Image = _frame.ToBitmap();
                                        pbxImagem.Tag = strFrame;
                                        pbxImagem.Refresh();
                                    }));
                                }
                                else
                                {
                                    pbxImagem.Image = _frame.ToBitmap();
                                    pbxImagem.Tag = strFrame;
                                    pbxImagem.Refresh();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }
        private void RetornaImagem()
        {
            try
            {
                if (Tipo == "WC")
                {
                    using (VideoCapture vc = new VideoCapture(0))
                    {
                        if (vc.IsOpened)
                        {
                            if (vc.Grab())
                            {
                                using (Mat ret = vc.QueryFrame())
                                {
                                    string strFrame = Util.ConvertImageInString(ret.ToBitmap(), System.Drawing.Imaging.ImageFormat.Bmp);

                                    try
                                    {
                                        if (pbxImagem.InvokeRequired)
                                        {
                                            pbxImagem.Invoke((MethodInvoker)(() =>
                                            {
                                                pbxImagem.Image = ret.ToBitmap();
                                                pbxImagem.Tag = strFrame;
                                                pbxImagem.Refresh();
                                            }));
                                        }
                                        else
                                        {
                                            pbxImagem.Image = ret.ToBitmap();
                                            pbxImagem.Tag = strFrame;
                                            pbxImagem.Refresh();
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        System.Diagnostics.Debug.Print(ex.Message);
                                    }
                                }
                            }

                        }
                    }
                }
                else if (Tipo == "RTSP")
                {
                    if (urlRTSP.Length > 0)
                    {
                        using (VideoCapture vc = new VideoCapture(urlRTSP))
                        {
                            if (vc.IsOpened)
                            {
                                if (vc.Grab())
                                {
                                    using (Mat ret = vc.QueryFrame())
                                    {
                                        string strFrame = Util.ConvertImageInString(ret.ToBitmap(), System.Drawing.Imaging.ImageFormat.Bmp);

                                        try
                                        {
                                            if (pbxImagem.InvokeRequired)
                                            {
                                                pbxImagem.Invoke((MethodInvoker)(() =>
                                                {
                                                    pbxImagem.Image = ret.ToBitmap();
                                                    pbxImagem.Tag = strFrame;
                                                    pbxImagem.Refresh();
                                                }));
                                            }
                                            else
                                            {
                                                pbxImagem.Image = ret.ToBitmap();
                                                pbxImagem.Tag = strFrame;
                                                pbxImagem.Refresh();
                                            }
                                        }
                                        catch (System.Exception ex)
                                        {
                                            System.Diagnostics.Debug.Print(ex.Message);
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void frmTirarFoto_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// In timer mode, stopping the timer ends polling. In webcam mode the device is only
        /// signalled and not waited for, so closing does not block on the capture thread. vs is a
        /// local copy because the background task in btnCapture_Click may set videoSource to null
        /// between the null check and the call. Disposing _capture releases the URL stream.
        /// </summary>
        private void frmTirarFoto_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (tmrFoto.Enabled)
                    tmrFoto.Stop();
                else
                {
                    AForge.Video.DirectShow.VideoCaptureDevice vs = videoSource;
                    if (vs != null && vs.IsRunning)
                        vs.SignalToStop();
                }
                if (_capture != null)
                    _capture.Dispose();
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Stops the live source first so Tag no longer changes, then takes the string of the last
        /// frame shown. In webcam mode, SignalToStop and WaitForStop run on a task so the UI thread
        /// stays free to run the frame handler's pending Invoke; otherwise WaitForStop could not
        /// return. Setting DialogResult closes the modal form and raises FormClosing, which then
        /// takes the webcam branch and finds the device null or already signalled.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            try
            {
                if (tmrFoto.Enabled)
                    tmrFoto.Stop();
                else
                {
                    if (videoSource != null && videoSource.IsRunning)
                    {
                        Task.Run(() => {
                            videoSource.SignalToStop();
                            videoSource.WaitForStop();
                            videoSource = null;
                        });
                    }
                }
                captura = false;
                if (pbxImagem.Tag != null)
                {
                    ImagemCapturada = pbxImagem.Tag.ToString();
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RetornaImagem();
        }

        /// <summary>
        /// Runs on the UI thread every 333 ms, about three frames a second, so Invoke here runs the
        /// delegate inline. Each tick reads one frame into a new Mat. One bitmap is built and
        /// disposed only to make the Tag string, and a separate bitmap is made for display and kept
        /// by the PictureBox, while the Mat is disposed when its block ends. The previous image is
        /// disposed only after the new one is assigned, so the PictureBox never holds a disposed
        /// image. Any error skips this tick, and the next tick tries again.
        /// </summary>
        private void tmrFoto_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_capture.IsOpened)
                {
                    using (Mat frame = new Mat())
                    {
                        _capture.Read(frame);

                        string strFrame;
                        using (Bitmap bmpFrame = frame.ToBitmap())
                            strFrame = Util.ConvertImageInString(bmpFrame, System.Drawing.Imaging.ImageFormat.Bmp);

                        try
                        {
                            if (pbxImagem.IsHandleCreated)
                            {
                                pbxImagem.Invoke((MethodInvoker)(() =>
                                {
                                    System.Drawing.Image old = pbxImagem.Image;
                                    pbxImagem.Image = frame.ToBitmap();
                                    if (old != null) old.Dispose();
                                    pbxImagem.Tag = strFrame;
                                    pbxImagem.Refresh();
                                }));
                            }
                            else
                            {
                                System.Drawing.Image old = pbxImagem.Image;
                                pbxImagem.Image = frame.ToBitmap();
                                if (old != null) old.Dispose();
                                pbxImagem.Tag = strFrame;
                                pbxImagem.Refresh();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            System.Diagnostics.Debug.Print(ex.Message);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the timer through components; the capture sources are stopped in FormClosing
        /// instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tmrFoto is created in the components container, so Dispose(true) disposes it with the
        /// form. The preview fills the row that takes the remaining height, and the capture button
        /// sits in a fixed 45-pixel row beneath it. pbxImagem starts with the loading image, which
        /// the first frame replaces.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTirarFoto));
            pbxImagem = new PictureBox();
            tlpPrincipal = new TableLayoutPanel();
            btnCapture = new SimpleButton();
            tmrFoto = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)pbxImagem).BeginInit();
            tlpPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // pbxImagem
            // 
            pbxImagem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbxImagem.ErrorImage = Properties.Resources.cancel_16x16;
            pbxImagem.Image = Properties.Resources.loading;
            pbxImagem.Location = new Point(3, 3);
            pbxImagem.Name = "pbxImagem";
            pbxImagem.Size = new Size(328, 310);
            pbxImagem.SizeMode = PictureBoxSizeMode.StretchImage;
            pbxImagem.TabIndex = 0;
            pbxImagem.TabStop = false;
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.BackgroundImage = Properties.Resources.BackGround1920x1080;
            tlpPrincipal.BackgroundImageLayout = ImageLayout.Stretch;
            tlpPrincipal.ColumnCount = 1;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpPrincipal.Controls.Add(pbxImagem, 0, 0);
            tlpPrincipal.Controls.Add(btnCapture, 0, 1);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 2;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpPrincipal.Size = new Size(334, 361);
            tlpPrincipal.TabIndex = 1;
            // 
            // btnCapture
            // 
            btnCapture.AllowFocus = false;
            btnCapture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnCapture.Image = Properties.Resources.camera;
            btnCapture.Location = new Point(3, 319);
            btnCapture.Name = "btnCapture";
            btnCapture.Size = new Size(328, 39);
            btnCapture.TabIndex = 1;
            btnCapture.Text = "CAPTURAR IMAGEM";
            btnCapture.Click += new EventHandler(btnCapture_Click);
            // 
            // tmrFoto
            // 
            tmrFoto.Interval = 333;
            tmrFoto.Tick += new EventHandler(tmrFoto_Tick);
            // 
            // frmTirarFoto
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BackGround1920x1080;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(334, 361);
            Controls.Add(tlpPrincipal);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTirarFoto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TIRAR FOTO";
            FormClosing += new FormClosingEventHandler(frmTirarFoto_FormClosing);
            Load += new EventHandler(frmTirarFoto_Load);
            ((ISupportInitialize)pbxImagem).EndInit();
            tlpPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
