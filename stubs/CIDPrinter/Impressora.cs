// Stand-in for the CIDPrinter thermal-printer library: builds the ticket as ESC/POS bytes and, on the cut, writes it
// as one file to the spool folder (appSettings "CIDPrinter.Saida", else <temp>/CIDPrinter) instead of a USB printer.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace CIDPrinter
{
    public enum QRCorrecaoErro { L = 48, M = 49, Q = 50, H = 51 }
    public enum QRModelo { Modelo1 = 49, Modelo2 = 50 }
    public enum TipoCorte { Total = 0, Parcial = 1 }

    public class Impressora
    {
        private readonly List<byte> _ticket = new List<byte>();
        private static readonly Encoding Texto = Encoding.GetEncoding(850);

        public string UltimoArquivo { get; private set; }

        public void Iniciar()
        {
            _ticket.Clear();
            _ticket.AddRange(new byte[] { 0x1B, 0x40 });
        }

        public void AlinharCentral() { _ticket.AddRange(new byte[] { 0x1B, 0x61, 1 }); }

        public void ImprimirFormatado(string texto, bool italico, bool sublinhado, bool expandido, bool negrito, bool condensado)
        {
            _ticket.AddRange(new byte[] { 0x1B, 0x34, (byte)(italico ? 1 : 0) });
            _ticket.AddRange(new byte[] { 0x1B, 0x2D, (byte)(sublinhado ? 1 : 0) });
            _ticket.AddRange(new byte[] { 0x1D, 0x21, (byte)(expandido ? 0x11 : 0) });
            _ticket.AddRange(new byte[] { 0x1B, 0x45, (byte)(negrito ? 1 : 0) });
            _ticket.Add(condensado ? (byte)0x0F : (byte)0x12);
            _ticket.AddRange(Texto.GetBytes(texto ?? ""));
        }

        public void ImprimirCodigoQR(string dados, int tamanho, QRCorrecaoErro correcao, QRModelo modelo)
        {
            byte[] conteudo = Encoding.UTF8.GetBytes(dados ?? "");
            int n = conteudo.Length + 3;
            _ticket.AddRange(new byte[] { 0x1D, 0x28, 0x6B, 4, 0, 0x31, 0x41, (byte)modelo, 0 });
            _ticket.AddRange(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x43, (byte)tamanho });
            _ticket.AddRange(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x45, (byte)correcao });
            _ticket.AddRange(new byte[] { 0x1D, 0x28, 0x6B, (byte)(n % 256), (byte)(n / 256), 0x31, 0x50, 0x30 });
            _ticket.AddRange(conteudo);
            _ticket.AddRange(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 0x31, 0x51, 0x30 });
        }

        public void AtivarGuilhotina(TipoCorte corte)
        {
            _ticket.AddRange(new byte[] { 0x1D, 0x56, (byte)corte });
            string pasta = ConfigurationManager.AppSettings["CIDPrinter.Saida"];
            if (string.IsNullOrEmpty(pasta)) pasta = Path.Combine(Path.GetTempPath(), "CIDPrinter");
            Directory.CreateDirectory(pasta);
            UltimoArquivo = Path.Combine(pasta, "ticket-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".bin");
            File.WriteAllBytes(UltimoArquivo, _ticket.ToArray());
            _ticket.Clear();
        }
    }
}
