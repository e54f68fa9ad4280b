// Stand-in for iText 7 (iText.Kernel.Pdf, iText.Layout): paragraphs laid out top-down on A4 pages in Helvetica,
// written as a real PDF (WinAnsi text) when the PdfDocument is closed or disposed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using iText.Layout.Element;
using iText.Layout.Properties;

namespace iText.Kernel.Pdf
{
    public class PdfWriter : IDisposable
    {
        internal readonly Stream Saida;
        public PdfWriter(string filename) { Saida = new FileStream(filename, FileMode.Create, FileAccess.Write); }
        public PdfWriter(Stream os) { Saida = os; }
        public void Dispose() { Saida.Dispose(); }
    }

    public class PdfDocument : IDisposable
    {
        private const float LarguraPagina = 595f, AlturaPagina = 842f, Margem = 36f;
        private readonly PdfWriter _writer;
        private readonly List<Paragraph> _paragrafos = new List<Paragraph>();
        private bool _fechado;

        public PdfDocument(PdfWriter writer) { _writer = writer; }

        internal void Adicionar(Paragraph p) { _paragrafos.Add(p); }

        public void Close()
        {
            if (_fechado) return;
            _fechado = true;
            Escrever();
            // This only flushes, unlike iText, whose PdfDocument.Close also closes the PdfWriter
            // and its stream by default, so here the caller must dispose the writer.
            _writer.Saida.Flush();
        }

        public void Dispose() { Close(); }

        private void Escrever()
        {
            // A document with no paragraphs still gets one empty page here, unlike iText, which
            // throws on closing a document that has no pages.
            List<StringBuilder> paginas = new List<StringBuilder> { new StringBuilder() };
            float y = AlturaPagina - Margem;
            foreach (Paragraph p in _paragrafos)
                foreach (string linha in p.Texto.Replace("\r", "").Split('\n'))
                {
                    float altura = p.Tamanho * 1.2f;
                    if (y - altura < Margem) { paginas.Add(new StringBuilder()); y = AlturaPagina - Margem; }
                    y -= altura;
                    float largura = linha.Length * p.Tamanho * 0.5f;
                    // Lines are never wrapped and JUSTIFIED is laid out as LEFT, unlike iText,
                    // which breaks long text across lines and justifies it.
                    float x = p.Alinhamento == TextAlignment.CENTER ? (LarguraPagina - largura) / 2
                            : p.Alinhamento == TextAlignment.RIGHT ? LarguraPagina - Margem - largura : Margem;
                    paginas[paginas.Count - 1].AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1:0.##} {2:0.##} Td ({3}) Tj ET\n", p.Tamanho, Math.Max(Margem, x), y, Escapar(linha));
                }

            Encoding latin = Encoding.GetEncoding(1252);
            List<string> objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            List<string> kids = new List<string>();
            foreach (StringBuilder conteudo in paginas)
            {
                string fluxo = conteudo.ToString();
                objetos.Add("<< /Length " + latin.GetByteCount(fluxo) + " >>\nstream\n" + fluxo + "endstream");
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objetos.Count) + " 0 R >>");
                kids.Add(objetos.Count + " 0 R");
            }
            objetos[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";

            MemoryStream ms = new MemoryStream();
            List<long> posicoes = new List<long>();
            Action<string> escrever = s => { byte[] b = latin.GetBytes(s); ms.Write(b, 0, b.Length); };
            escrever("%PDF-1.4\n");
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(ms.Position);
                escrever((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            long xref = ms.Position;
            StringBuilder tabela = new StringBuilder("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long pos in posicoes) tabela.Append(pos.ToString("0000000000") + " 00000 n \n");
            tabela.Append("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            escrever(tabela.ToString());
            ms.WriteTo(_writer.Saida);
        }

        private static string Escapar(string s)
        {
            return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}

namespace iText.Layout
{
    public class Document
    {
        private readonly iText.Kernel.Pdf.PdfDocument _pdf;
        public Document(iText.Kernel.Pdf.PdfDocument pdfDoc) { _pdf = pdfDoc; }

        /// <summary>
        /// This takes only a Paragraph, unlike iText, whose Add accepts any block element.
        /// </summary>
        public Document Add(Paragraph element)
        {
            _pdf.Adicionar(element);
            return this;
        }

        public void Close() { _pdf.Close(); }
    }
}

namespace iText.Layout.Element
{
    public class Paragraph
    {
        internal readonly string Texto;
        internal float Tamanho = 12f;
        internal TextAlignment Alinhamento = TextAlignment.LEFT;

        public Paragraph(string text) { Texto = text ?? ""; }

        public Paragraph SetTextAlignment(TextAlignment alignment) { Alinhamento = alignment; return this; }

        public Paragraph SetFontSize(float fontSize) { Tamanho = fontSize; return this; }
    }
}

namespace iText.Layout.Properties
{
    public enum TextAlignment { LEFT, CENTER, RIGHT, JUSTIFIED }
}
