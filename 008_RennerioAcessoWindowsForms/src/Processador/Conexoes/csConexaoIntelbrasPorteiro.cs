/*
 * Listens for UDP datagrams on port 514 on all local addresses and decodes each one as ASCII text.
 * For door-1 success messages it raises EventoDeAcessoXPEIP, passing the comma-separated fields as
 * the sender. IniciarConexao blocks its thread until Dispose sets the stop flag.
 */
using Rennerio.Acesso.Negocios.Processador.Conexoes;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Diagnostics;

namespace Rennerio.Acesso.WindowsForms.Processador.Conexoes
{
    class csConexaoIntelbrasPorteiro : IDisposable
    {
        public event EventHandler EventoDeAcessoXPEIP;
        private bool _telaFechou = false;
        public void IniciarConexao()
        {
            try
            {
                //UDP - Nessa porta que o sistema fica escutando o eventos
                UdpClient client = new UdpClient();
                // ReuseAddress is set before Bind so the port can be bound even while another
                // socket uses it.
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                var ip = new IPEndPoint(IPAddress.Any, 514);
                client.Client.Bind(ip);
                var asyncResult = client.BeginReceive(null, null);

                while (!_telaFechou)
                {
                    try
                    {
                        // Waiting at most one second per turn lets the loop see the stop flag soon
                        // after Dispose.
                        if (!asyncResult.AsyncWaitHandle.WaitOne(1000))
                        {
                            continue;
                        }
                        ip = new IPEndPoint(IPAddress.Any, 0);
                        var bytesReceived = client.EndReceive(asyncResult, ref ip);
                        // The next receive starts before the text is handled, so datagrams keep
                        // being accepted.
                        asyncResult = client.BeginReceive(null, 0);
                        //Tratar o evento
                        string evento = Encoding.ASCII.GetString(bytesReceived);
                        if (evento != null && evento.Contains("<8>door1:") && evento.Contains("Success"))
                        {
                            // When the text starts with "<8>door1:", Substring(9) drops those 9
                            // characters: "<8>door1:a,b,Success" gives the fields a, b and
                            // Success.
                            string[] dados = evento.Substring(9).Split(',');
                            EventoDeAcessoXPEIP(dados, null);
                        }

                        Console.WriteLine(evento);

                    }
                    catch
                    {
                        //se Falhar reinicia a recepção
                        if (asyncResult.IsCompleted)
                        {
                            try { asyncResult = client.BeginReceive(null, null); } catch { }
                        }
                    }
                }

                // The socket is closed only when the loop ends after Dispose.
                client.Close();

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Only sets the flag; the listener stops within about a second and then closes its socket.
        /// </summary>
        public void Dispose()
        {
            _telaFechou = true;
        }
    }
}
