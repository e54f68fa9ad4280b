// Test helper: a minimal SMTP server on 127.0.0.1 that accepts one message and keeps what it received.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.Acesso.Tests
{
    public class SmtpLoopback
    {
        /// <summary>
        /// Port 0 lets the OS choose a free port. Porta reads it back from LocalEndpoint, which is
        /// only valid after Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Thread _thread;
        public readonly StringBuilder Recebido = new StringBuilder();

        public int Porta { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        /// <summary>
        /// The listener starts before the thread, so Porta works as soon as the constructor
        /// returns. A client connecting before AcceptTcpClient runs is held in the listen queue.
        /// </summary>
        public SmtpLoopback()
        {
            _listener.Start();
            // A background thread does not keep the test process alive if no client ever connects.
            _thread = new Thread(Atender) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Serves exactly one connection, then stops listening. Commands are matched
        /// case-insensitively. EHLO, DATA and QUIT get their own replies, and anything else, such
        /// as MAIL FROM or RCPT TO, gets "250 OK". Every command line and every body line is
        /// appended to Recebido.
        /// </summary>
        private void Atender()
        {
            using (TcpClient cliente = _listener.AcceptTcpClient())
            using (NetworkStream rede = cliente.GetStream())
            using (var leitor = new StreamReader(rede, Encoding.ASCII))
            using (var escritor = new StreamWriter(rede, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                escritor.WriteLine("220 localhost");
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    Recebido.AppendLine(linha);
                    string comando = linha.ToUpperInvariant();
                    if (comando.StartsWith("EHLO")) escritor.WriteLine("250 localhost");
                    else if (comando.StartsWith("DATA"))
                    {
                        escritor.WriteLine("354 fim com .");
                        // Reads the message body up to the lone "." line, which is not recorded. A
                        // null line means the client closed the connection mid-message.
                        while ((linha = leitor.ReadLine()) != null && linha != ".")
                            Recebido.AppendLine(linha);
                        escritor.WriteLine("250 OK");
                    }
                    else if (comando.StartsWith("QUIT")) { escritor.WriteLine("221 tchau"); break; }
                    else escritor.WriteLine("250 OK");
                }
            }
            _listener.Stop();
        }

        /// <summary>
        /// Waits at most 5 seconds and returns either way, so Recebido can be incomplete if the
        /// client never finishes.
        /// </summary>
        public void Esperar() { _thread.Join(5000); }
    }
}
