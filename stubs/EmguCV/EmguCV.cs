// Stand-in for Emgu.CV: video capture, Mat, Image<,> and the Haar face detector, only as the project calls them.
// A capture yields a generated blank frame (no camera here); the detector finds the box of pixels that stand out
// from the image's mean brightness.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Emgu.CV.Structure;

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        internal Bitmap Quadro;

        public Mat() { }
        internal Mat(Bitmap quadro) { Quadro = quadro; }

        public Bitmap ToBitmap() { return Quadro == null ? new Bitmap(1, 1) : new Bitmap(Quadro); }

        public void Dispose()
        {
            if (Quadro != null) Quadro.Dispose();
            Quadro = null;
        }
    }

    public class VideoCapture : IDisposable
    {
        private const int Largura = 640;
        private const int Altura = 480;
        private readonly bool _aberto;
        private long _quadros;

        /// <summary>
        /// Any non-negative index counts as open, and no device is touched in this stub, unlike
        /// Emgu CV, which reports whether a camera actually opened.
        /// </summary>
        public VideoCapture(int camIndex = 0) { _aberto = camIndex >= 0; }

        public VideoCapture(string fileName) { _aberto = !string.IsNullOrEmpty(fileName); }

        public bool IsOpened { get { return _aberto; } }

        public bool Grab()
        {
            if (_aberto) _quadros++;
            return _aberto;
        }

        public bool Retrieve(Mat image)
        {
            if (!_aberto) return false;
            image.Dispose();
            image.Quadro = GerarQuadro();
            return true;
        }

        public bool Read(Mat image) { return Grab() && Retrieve(image); }

        public Mat QueryFrame()
        {
            Mat quadro = new Mat();
            return Read(quadro) ? quadro : null;
        }

        /// <summary>
        /// Every frame is the same blank white 640x480 bitmap in this stub, unlike Emgu CV, which
        /// returns the image read from the camera or file.
        /// </summary>
        private static Bitmap GerarQuadro()
        {
            Bitmap quadro = new Bitmap(Largura, Altura, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(quadro)) g.Clear(Color.White);
            return quadro;
        }

        public void Dispose() { }
    }

    public class Image<TColor, TDepth> : IDisposable where TColor : struct
    {
        internal readonly Bitmap Bitmap;

        internal Image(Bitmap bitmap)
        {
            Bitmap = typeof(TColor) == typeof(Gray) ? ParaCinza(bitmap) : new Bitmap(bitmap);
        }

        public int Width { get { return Bitmap.Width; } }
        public int Height { get { return Bitmap.Height; } }

        public Image<TColor, TDepth> Copy(Rectangle roi)
        {
            using (Bitmap parte = Bitmap.Clone(Rectangle.Intersect(roi, new Rectangle(0, 0, Width, Height)), Bitmap.PixelFormat))
                return new Image<TColor, TDepth>(parte);
        }

        public Image<TOtherColor, TOtherDepth> Convert<TOtherColor, TOtherDepth>() where TOtherColor : struct
        {
            return new Image<TOtherColor, TOtherDepth>(Bitmap);
        }

        public Bitmap ToBitmap() { return new Bitmap(Bitmap); }

        internal byte Brilho(int x, int y) { return Bitmap.GetPixel(x, y).R; }

        private static Bitmap ParaCinza(Bitmap origem)
        {
            Bitmap cinza = new Bitmap(origem.Width, origem.Height, PixelFormat.Format24bppRgb);
            for (int y = 0; y < origem.Height; y++)
                for (int x = 0; x < origem.Width; x++)
                {
                    Color c = origem.GetPixel(x, y);
                    int v = (int)(0.299 * c.R + 0.587 * c.G + 0.114 * c.B);
                    cinza.SetPixel(x, y, Color.FromArgb(v, v, v));
                }
            return cinza;
        }

        public void Dispose() { Bitmap.Dispose(); }
    }

    public static class BitmapExtension
    {
        public static Image<TColor, TDepth> ToImage<TColor, TDepth>(this Bitmap bitmap) where TColor : struct
        {
            return new Image<TColor, TDepth>(bitmap);
        }
    }

    public class CascadeClassifier : IDisposable
    {
        private const int Limiar = 40;

        public CascadeClassifier(string fileName) { FileName = fileName; }

        public string FileName { get; }

        /// <summary>
        /// No cascade is run: the file is never read, scaleFactor and minNeighbors are ignored, and
        /// at most one box is returned, unlike Emgu CV's Haar detector.
        /// </summary>
        public Rectangle[] DetectMultiScale<TColor, TDepth>(Image<TColor, TDepth> image, double scaleFactor, int minNeighbors, Size minSize) where TColor : struct
        {
            long soma = 0;
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                    soma += image.Brilho(x, y);
            int media = (int)(soma / Math.Max(1, image.Width * image.Height));

            int esquerda = image.Width, topo = image.Height, direita = -1, base_ = -1;
            for (int y = 0; y < image.Height; y++)
                for (int x = 0; x < image.Width; x++)
                    if (Math.Abs(image.Brilho(x, y) - media) > Limiar)
                    {
                        esquerda = Math.Min(esquerda, x); direita = Math.Max(direita, x);
                        topo = Math.Min(topo, y); base_ = Math.Max(base_, y);
                    }

            Rectangle caixa = direita < 0 ? Rectangle.Empty : Rectangle.FromLTRB(esquerda, topo, direita + 1, base_ + 1);
            return caixa.Width >= minSize.Width && caixa.Height >= minSize.Height ? new[] { caixa } : new Rectangle[0];
        }

        public void Dispose() { }
    }
}

namespace Emgu.CV.Structure
{
    public struct Gray
    {
        public Gray(double intensity) { Intensity = intensity; }
        public double Intensity { get; set; }
    }
}

namespace Emgu.CV.CvEnum
{
    // The project imports this namespace; it uses no member of it today.
    public enum DepthType { Cv8U }
}
