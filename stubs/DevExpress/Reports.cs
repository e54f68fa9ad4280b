// Stand-in for DevExpress's XtraReports (DevExpress.XtraReports.UI) and XtraPrinting: a plain renderer that keeps
// the report's bands and controls, lays them out as text on pages (a grid in a WinControlContainer becomes a table of
// its shown rows), shows them in a simple preview window and writes them as a minimal PDF 1.4 (Helvetica).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    public enum PdfACompatibility { None, PdfA1b, PdfA2b, PdfA3b }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    public class PdfExportOptions
    {
        /// <summary>Held; the written file is plain PDF 1.4.</summary>
        public PdfACompatibility PdfACompatibility { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Preview { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.BarCode { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
    }

    public class XRControlCollection : List<XRControl>
    {
        public new void AddRange(IEnumerable<XRControl> controls) => base.AddRange(controls);
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public DXFont Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class XRLabel : XRControl { }
    /// <summary>Prints the page number and the page count.</summary>
    public class XRPageInfo : XRControl { }

    /// <summary>Prints a WinForms control: a grid as a table of its shown rows, another control by its text.</summary>
    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }
    }

    public class Band : XRControl
    {
        public bool Expanded { get; set; } = true;
    }
    public class BandCollection : List<Band>
    {
        public new void AddRange(IEnumerable<Band> bands) => base.AddRange(bands);
    }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class DetailReportBand : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public int Level { get; set; }
    }

    public class XtraReport : Band, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public bool Landscape { get; set; }
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void ExportToPdf(string path, PdfExportOptions options = null)
        {
            using (var fs = File.Create(path)) ExportToPdf(fs, options);
        }
        /// <summary>
        /// The options argument is ignored here and the output is always plain PDF 1.4, whereas
        /// DevExpress applies the PdfExportOptions it is given, such as PDF/A compatibility.
        /// </summary>
        public void ExportToPdf(Stream stream, PdfExportOptions options = null) => ReportRenderer.WritePdf(ReportRenderer.Layout(this), stream);
    }

    /// <summary>Shows a report in a preview window (pages drawn as text) from which it prints or saves a PDF.</summary>
    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        /// <summary>
        /// The createDocument flag is ignored in this stub; the pages are laid out only when the
        /// preview window opens.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool createDocument) { this.report = report; }
        public DialogResult ShowPreviewDialog()
        {
            using (var f = new ReportPreviewForm(report)) return f.ShowDialog();
        }
        public void Dispose() { }
    }

    /// <summary>A positioned piece of text on a page (report units: 1/100 inch).</summary>
    internal class PageText
    {
        public float X, Y, Width, Size;
        public bool Bold;
        public string Text;
        public TextAlignment Align;
        public bool PageNumber;
    }

    internal class ReportPage
    {
        public float Width, Height;
        public List<PageText> Items = new List<PageText>();
    }

    internal static class ReportRenderer
    {
        const float RowHeight = 18f, TableFont = 8f, DefaultFont = 9.75f;

        static SizeF PageSize(XtraReport r)
        {
            float w = r.PageWidth, h = r.PageHeight;
            // Any paper kind other than A4, Custom included, falls back to Letter size (850 by
            // 1100 hundredths of an inch) here when no page size is set, unlike DevExpress, which
            // sizes each paper kind separately.
            if (w <= 0 || h <= 0) { if (r.PaperKind == DXPaperKind.A4) { w = 827; h = 1169; } else { w = 850; h = 1100; } }
            if (r.Landscape && w < h) { var t = w; w = h; h = t; }
            return new SizeF(w, h);
        }

        internal static List<ReportPage> Layout(XtraReport r)
        {
            var size = PageSize(r);
            var m = r.Margins ?? new DXMargins(100, 100, 100, 100);
            float left = m.Left, right = size.Width - m.Right, top = m.Top, bottom = size.Height - m.Bottom;
            var footer = r.Bands.OfType<PageFooterBand>().FirstOrDefault();
            float footerH = footer?.HeightF ?? 0;
            var pages = new List<ReportPage>();
            ReportPage page = null;
            float y = 0;
            Action newPage = () =>
            {
                page = new ReportPage { Width = size.Width, Height = size.Height };
                pages.Add(page);
                foreach (var b in r.Bands.OfType<TopMarginBand>()) Statics(page, b, left, 0);
                foreach (var b in r.Bands.OfType<BottomMarginBand>()) Statics(page, b, left, bottom);
                if (footer != null) Statics(page, footer, left, bottom - footerH);
                y = top;
            };
            newPage();
            float limit() => bottom - footerH;

            var flow = new List<Band>();
            flow.AddRange(r.Bands.OfType<ReportHeaderBand>());
            flow.AddRange(r.Bands.OfType<DetailBand>());
            // Each detail band is laid out once here, and a DetailReportBand only adds its detail
            // bands after the main ones in Level order; DevExpress repeats a detail band for every
            // record of its data source.
            foreach (var d in r.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) flow.AddRange(d.Bands.OfType<DetailBand>());

            foreach (var band in flow)
            {
                float bandTop = y, end = y + band.HeightF;
                foreach (var c in band.Controls)
                {
                    if (c is WinControlContainer wc)
                    {
                        var table = TableOf(wc.WinControl);
                        y = Math.Max(y, bandTop + c.LocationFloat.Y);
                        // A container with no grid inside prints only its control's Text as one
                        // line here, whereas DevExpress prints a picture of the hosted control.
                        if (table == null) { Add(page, left + c.LocationFloat.X, y, right - left, wc.WinControl?.Text ?? "", DefaultFont, false, TextAlignment.TopLeft); y += RowHeight; }
                        else
                        {
                            float x0 = left + c.LocationFloat.X, width = right - x0;
                            Action header = () => { Row(page, x0, y, width, table.Item1, true); y += RowHeight; };
                            if (y + 2 * RowHeight > limit()) { newPage(); }
                            header();
                            foreach (var row in table.Item2)
                            {
                                if (y + RowHeight > limit()) { newPage(); header(); }
                                Row(page, x0, y, width, row, false);
                                y += RowHeight;
                            }
                        }
                        end = Math.Max(end, y + RowHeight / 2);
                    }
                }
                var statics = band.Controls.Where(c => !(c is WinControlContainer)).ToList();
                if (statics.Count > 0 && bandTop + band.HeightF > limit()) { newPage(); bandTop = y; end = y + band.HeightF; }
                foreach (var c in statics) Control(page, c, left, bandTop);
                y = Math.Max(y, end);
            }
            for (int i = 0; i < pages.Count; i++)
                foreach (var t in pages[i].Items.Where(t => t.PageNumber)) t.Text = (i + 1) + " / " + pages.Count;
            return pages;
        }

        static void Statics(ReportPage page, Band b, float left, float top)
        {
            foreach (var c in b.Controls) Control(page, c, left, top);
        }

        static void Control(ReportPage page, XRControl c, float left, float top)
        {
            var f = c.Font;
            var t = Add(page, left + c.LocationFloat.X, top + c.LocationFloat.Y, c.SizeF.Width, c.Text ?? "", f?.Size ?? DefaultFont, f?.Bold ?? false, c.TextAlignment);
            t.PageNumber = c is XRPageInfo;
        }

        static PageText Add(ReportPage page, float x, float y, float w, string text, float size, bool bold, TextAlignment a)
        {
            var t = new PageText { X = x, Y = y, Width = w, Text = text, Size = size, Bold = bold, Align = a };
            page.Items.Add(t);
            return t;
        }

        static void Row(ReportPage page, float x, float y, float width, string[] cells, bool bold)
        {
            if (cells.Length == 0) return;
            float w = width / cells.Length;
            for (int i = 0; i < cells.Length; i++)
            {
                int max = Math.Max(1, (int)(w * 0.72f / (TableFont * 0.5f)) - 1);
                var s = (cells[i] ?? "").Replace("\r", " ").Replace("\n", " ");
                if (s.Length > max) s = s.Substring(0, max);
                Add(page, x + i * w, y, w, s, TableFont, bold, TextAlignment.TopLeft);
            }
        }

        /// <summary>Captions and shown rows of a grid (or of the first grid inside a control).</summary>
        static Tuple<string[], List<string[]>> TableOf(Control c)
        {
            if (c == null) return null;
            if (c is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v) return v.GetPrintTable();
            if (c is DataGridView d)
                return Tuple.Create(d.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Select(x => x.HeaderText).ToArray(),
                    d.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => x.Cells.Cast<DataGridViewCell>().Where(k => k.OwningColumn.Visible).Select(k => Convert.ToString(k.FormattedValue)).ToArray()).ToList());
            foreach (Control child in c.Controls) { var t = TableOf(child); if (t != null) return t; }
            return null;
        }

        static float TextWidth(string s, float size) => s.Length * size * 0.5f / 0.72f;

        static float AlignedX(PageText t)
        {
            float tw = TextWidth(t.Text, t.Size);
            var a = t.Align.ToString();
            if (a.EndsWith("Center")) return t.X + Math.Max(0, (t.Width - tw) / 2);
            if (a.EndsWith("Right")) return t.X + Math.Max(0, t.Width - tw);
            return t.X;
        }

        internal static void Draw(Graphics g, ReportPage p, float scale)
        {
            g.Clear(Color.White);
            foreach (var t in p.Items)
            {
                if (string.IsNullOrEmpty(t.Text)) continue;
                using (var f = new Font("Arial", t.Size * scale, t.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
                    g.DrawString(t.Text, f, Brushes.Black, AlignedX(t) * scale * 0.96f, t.Y * scale * 0.96f);
            }
        }

        /// <summary>Writes the pages as PDF 1.4 with the standard Helvetica fonts (WinAnsi text).</summary>
        internal static void WritePdf(List<ReportPage> pages, Stream output)
        {
            var enc = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            var offsets = new List<long>();
            Action<string> write = s => { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
            Action<int, string> obj = (n, body) => { while (offsets.Count < n) offsets.Add(0); offsets[n - 1] = ms.Position; write(n + " 0 obj\n" + body + "\nendobj\n"); };
            write("%PDF-1.4\n%\xe2\xe3\xcf\xd3\n");
            int n0 = 5; // 1 catalog, 2 pages, 3 font, 4 bold font
            var kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.Append(n0 + 2 * i).Append(" 0 R ");
            obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
            obj(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            obj(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            obj(4, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            var ci = System.Globalization.CultureInfo.InvariantCulture;
            for (int i = 0; i < pages.Count; i++)
            {
                var p = pages[i];
                float w = p.Width * 0.72f, h = p.Height * 0.72f;
                var content = new StringBuilder();
                foreach (var t in p.Items)
                {
                    if (string.IsNullOrEmpty(t.Text)) continue;
                    float x = AlignedX(t) * 0.72f, y = h - t.Y * 0.72f - t.Size;
                    content.Append("BT /").Append(t.Bold ? "F2 " : "F1 ").Append(t.Size.ToString("0.##", ci)).Append(" Tf ")
                        .Append(x.ToString("0.##", ci)).Append(' ').Append(y.ToString("0.##", ci)).Append(" Td (").Append(Escape(t.Text)).Append(") Tj ET\n");
                }
                var data = content.ToString();
                obj(n0 + 2 * i, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w.ToString("0.##", ci) + " " + h.ToString("0.##", ci) +
                    "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (n0 + 2 * i + 1) + " 0 R >>");
                obj(n0 + 2 * i + 1, "<< /Length " + enc.GetByteCount(data) + " >>\nstream\n" + data + "endstream");
            }
            long xref = ms.Position;
            var sb = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            write(sb.ToString());
            ms.Position = 0;
            ms.CopyTo(output);
        }

        static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (var ch in s)
            {
                if (ch == '(' || ch == ')' || ch == '\\') sb.Append('\\').Append(ch);
                else if (ch < 32) sb.Append(' ');
                else sb.Append(ch);
            }
            return sb.ToString();
        }
    }

    /// <summary>The preview window: one drawn picture per page, Print and Save PDF buttons.</summary>
    internal class ReportPreviewForm : Form
    {
        readonly XtraReport report;
        readonly List<ReportPage> pages;
        public ReportPreviewForm(XtraReport report)
        {
            this.report = report;
            pages = ReportRenderer.Layout(report);
            Text = string.IsNullOrEmpty(report.DisplayName) ? "Visualização" : report.DisplayName;
            Size = new Size(1000, 750);
            StartPosition = FormStartPosition.CenterParent;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var print = new Button { Text = "Imprimir", AutoSize = true };
            var pdf = new Button { Text = "Salvar PDF", AutoSize = true };
            bar.Controls.Add(print); bar.Controls.Add(pdf);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DarkGray };
            const float scale = 0.9f;
            foreach (var p in pages)
            {
                var bmp = new Bitmap((int)(p.Width * scale * 0.96f), (int)(p.Height * scale * 0.96f));
                using (var g = Graphics.FromImage(bmp)) ReportRenderer.Draw(g, p, scale);
                panel.Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
            }
            Controls.Add(panel);
            Controls.Add(bar);
            pdf.Click += (s, e) =>
            {
                using (var d = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = (report.Name ?? "relatorio") + ".pdf" })
                    if (d.ShowDialog(this) == DialogResult.OK) report.ExportToPdf(d.FileName);
            };
            print.Click += (s, e) =>
            {
                try
                {
                    int index = 0;
                    var doc = new PrintDocument();
                    doc.DefaultPageSettings.Landscape = pages.Count > 0 && pages[0].Width > pages[0].Height;
                    doc.PrintPage += (o, a) => { ReportRenderer.Draw(a.Graphics, pages[index], 1f); index++; a.HasMorePages = index < pages.Count; };
                    using (var d = new PrintDialog { Document = doc })
                        if (d.ShowDialog(this) == DialogResult.OK) doc.Print();
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            };
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (Control c in Controls) foreach (var pb in c.Controls.OfType<PictureBox>()) pb.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
