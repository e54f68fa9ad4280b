// Stand-in for AForge.Video / AForge.Video.DirectShow: one webcam stand-in that, once started, raises NewFrame with a
// generated blank frame about ten times a second (there is no camera here).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString) { Name = name; MonikerString = monikerString; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        /// <summary>
        /// This stub lists one fixed device for the video input category and nothing for any other
        /// category, while AForge enumerates the DirectShow devices that are really present.
        /// </summary>
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                Add(new FilterInfo("Webcam (stand-in)", "@device:stand-in:webcam0"));
        }
    }

    public class VideoCaptureDevice
    {
        private const int Largura = 640;
        private const int Altura = 480;
        private Thread _captura;
        private volatile bool _parar;

        public VideoCaptureDevice(string deviceMoniker) { Source = deviceMoniker; }

        public string Source { get; }
        public int FramesReceived { get; private set; }
        public bool IsRunning { get { return _captura != null && _captura.IsAlive; } }

        public event NewFrameEventHandler NewFrame;

        public void Start()
        {
            if (IsRunning) return;
            _parar = false;
            _captura = new Thread(Capturar) { IsBackground = true };
            _captura.Start();
        }

        public void SignalToStop() { _parar = true; }

        public void WaitForStop()
        {
            if (_captura != null) _captura.Join();
            _captura = null;
        }

        /// <summary>
        /// Here every frame is a blank white 640×480 image sent every 100 ms, whatever the moniker,
        /// while AForge delivers the device's own frames.
        /// </summary>
        private void Capturar()
        {
            while (!_parar)
            {
                using (Bitmap quadro = new Bitmap(Largura, Altura, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(quadro)) g.Clear(Color.White);
                    FramesReceived++;
                    NewFrame?.Invoke(this, new NewFrameEventArgs(quadro));
                }
                Thread.Sleep(100);
            }
        }
    }
}
