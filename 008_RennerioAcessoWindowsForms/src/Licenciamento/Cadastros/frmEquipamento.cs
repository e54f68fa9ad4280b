/*
 * Edits one equipment record and fills its hardware serials from a device that connects over TCP.
 * The form implements IEquipamentoView and passes itself to EquipamentoNegocios, which handles the
 * list, save and delete. The Equipamento property connects the form's fields to that layer: the
 * getter writes the text boxes into a DTO, and the setter writes a DTO back into the boxes.
 * Pressing the consult button starts a worker thread that listens on port 6543 and accepts
 * connections one after another. Each connection is read asynchronously, and a matching message
 * fills the host, port and serial boxes by marshalling onto the UI thread.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.Cadastros;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros
{
    public partial class frmEquipamento : Form, Interfaces.Licenciamento.Cadastros.IEquipamentoView
    {
        private EquipamentoNegocios _negocios;
        private int _codigoEquipamento;
        private EquipamentoDTO _equipamento;
        /// <summary>
        /// Size of one receive. A message longer than 2048 bytes arrives across several callbacks,
        /// and each piece is parsed on its own.
        /// </summary>
        const int _BUFFER_SIZE = 2048;
        /// <summary>
        /// Passed to SalvarOuAtualizarEquipamento. When true, a successful save also sets
        /// DialogResult to OK.
        /// </summary>
        public bool drRetornaNovo = false;
        /// <summary>
        /// Port that Connect binds the TCP listener to.
        /// </summary>
        private int port = 6543;
        private IPAddress ip = IPAddress.Parse("192.168.0.159");
        private byte[] _buffer = new byte[_BUFFER_SIZE];
        /// <summary>
        /// One listening socket exists per form and can be bound only once, which is why btnValidar
        /// is disabled after its first click.
        /// </summary>
        private Socket _serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

        public frmEquipamento(int pCodigoEquipamento = 0, string pCodigoIntegrador = "0", string pCodigoCliente = "0")
        {
            InitializeComponent();
            // Closing the socket makes the pending EndAccept throw ObjectDisposedException.
            // AcceptCallback catches it and stops accepting, and Thread_Segura catches it if the
            // form closes during the startup delay.
            FormClosed += (sender, e) => _serverSocket.Close();
            _negocios = new EquipamentoNegocios(this);
            // Runs the setter with null, so the boxes take the values of a fresh DTO before the
            // parameter codes overwrite the client and integrator boxes.
            Equipamento = null;
            CodigoEquipamento = pCodigoEquipamento;
            txtCodIntegrador.Text = pCodigoIntegrador;
            txtCodCliente.Text = pCodigoCliente;
            _negocios.RetornaListaEquipamento();
        }

        public int CodigoEquipamento
        {
            get { return _codigoEquipamento; }
            set { _codigoEquipamento = value; }
        }
        public EquipamentoDTO Equipamento
        {
            get
            {
                // The same instance is reused, so CodigoEquipamento from the last loaded row
                // survives while every other field is refreshed from the boxes.
                if(_equipamento == null)
                {
                    _equipamento = new EquipamentoDTO();
                }
                // Convert.ToInt32 throws FormatException when either code box holds empty or
                // non-numeric text.
                _equipamento.CodigoCliente = Convert.ToInt32(txtCodCliente.Text);
                _equipamento.CodigoIntegrador = Convert.ToInt32(txtCodIntegrador.Text);
                _equipamento.Descricao = txtDescricao.Text;
                _equipamento.IPEndPoint = txtHostIP.Text + ":" + txtPorta.Text;
                _equipamento.SerialPlacaMae = txtPlacaM.Text;
                _equipamento.SerialProcessador = txtProcessador.Text;
                return _equipamento;
            }
            set
            {
                // The field keeps the possibly-null value, so after a clear the next get builds a
                // new DTO with no CodigoEquipamento carried over.
                _equipamento = value;
                if (value == null)
                    value = new EquipamentoDTO();

                txtCodCliente.Text = value.CodigoCliente.ToString();
                txtCodIntegrador.Text = value.CodigoIntegrador.ToString();
                txtDescricao.Text = value.Descricao;

                string[] ipsplited = value.IPEndPoint.Split(':');
                txtHostIP.Text = ipsplited[0];
                if(ipsplited.Length > 1)
                {
                    txtPorta.Text = ipsplited[1];
                }
                txtPlacaM.Text = value.SerialPlacaMae;
                txtProcessador.Text = value.SerialProcessador;
                // A positive code marks a stored record, which switches the button to update mode
                // and allows deletion.
                btnSalvar.Text = (value.CodigoEquipamento > 0) ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = (value.CodigoEquipamento > 0);
            }
        }
        public List<EquipamentoDTO> ListaEquipamentos
        {
            set
            {
                BSEquipamentoDTO.Clear();
                BSEquipamentoDTO.DataSource = value;
                gvEquipamento.BestFitColumns();
            }
        }
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Checks run in order and only the first failure is reported. Both serial boxes are
            // disabled, so they can only be filled by the device connection or by loading a row.
            if (txtCodIntegrador.Text.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("É necessario informar o codigo do Integrador!");
            }
           else if (txtPlacaM.Text.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("É necesario receber o serial da Placa Mãe!");
            }
            else if (txtProcessador.Text.Trim().Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("É necesario receber o serial do Processador!");
            }
            else
            {
                if (_negocios.SalvarOuAtualizarEquipamento(drRetornaNovo))
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                    if (drRetornaNovo)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                }
            }
        }
        /// <summary>
        /// Disabling the button keeps IniciarServidor from running a second time against the
        /// already-bound socket.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            IniciarServidor();
            btnValidar.Enabled = false;
        }
        private void ReceiveCallback(IAsyncResult asyncronousResult)
        {
            // The state carries the accepted socket and its own buffer, so concurrent connections
            // never share a buffer.
            Tuple<Socket, byte[]> estado = (Tuple<Socket, byte[]>)asyncronousResult.AsyncState;
            Socket currentSocket = estado.Item1;
            int readData;

            try
            {
                readData = currentSocket.EndReceive(asyncronousResult);
            }
            catch(SocketException)
            {
                currentSocket.Close();
                return;
            }
            // Zero bytes read means the peer closed the connection, so the socket is closed and
            // receiving stops.
            if (readData == 0)
            {
                currentSocket.Close();
                return;
            }
            // Only the bytes read in this call are copied, so leftovers from an earlier, longer
            // read are not decoded.
            byte[] buffercopia = new byte[readData];
            Array.Copy(estado.Item2,buffercopia,readData);

            string dado = ConverterByteToString(buffercopia);

            // The expected form is type/client/boardSerial/cpuSerial. For example, "01/15/ABC/XYZ"
            // with client box "15" sets the board serial to ABC and the CPU serial to XYZ.
            string[] textosplited = dado.Split('/');
            string tipoRetorno = textosplited[0];
            string codClienteRetorno = textosplited.Length > 1 ? textosplited[1] : null;
            
            EndPoint enderecoRemoto = currentSocket.RemoteEndPoint;
  
            if (tipoRetorno == "01" && textosplited.Length > 3 && codClienteRetorno == txtCodCliente.Text)
            {
                
                // Host and port come from the connecting socket's address, not from the message.
                // An IPv4 endpoint text "a.b.c.d:port" splits into those two parts.
                string[] ipPorta = enderecoRemoto.ToString().Split(':');
                invocarTexto(ipPorta[0], "host");
                invocarTexto(ipPorta[1], "porta");
                invocarTexto(textosplited[2], "placaM");
                invocarTexto(textosplited[3], "proccess");
                byte[] _bufferaux = new byte[254];
            }

            // The receive is re-armed with the same buffer whether or not the message matched, so
            // the connection is read until it closes or errors.
            currentSocket.BeginReceive(estado.Item2, 0, _BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReceiveCallback), estado);
            
            

        }
        private void Send(byte[] dados, EndPoint ep)
        {
            _serverSocket.SendTo(dados, ep);
        }
        private void IniciarServidor()
        {
            // A separate thread keeps the Sleep and the bind off the UI thread.
            Thread thread = new Thread(Thread_Segura);
            thread.Start();
        }
        private void Thread_Segura()
        {
            Thread.Sleep(2000);
            try
            {
                Connect();
            }
            catch (ObjectDisposedException)
            {
                return;
            }
        }
        private void Connect()
        {
             
            // Listens on every local interface with a backlog of five pending connections.
            _serverSocket.Bind(new IPEndPoint(IPAddress.Any, port));
            _serverSocket.Listen(5);
            _serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
        }
        private static void StartListenerUDp()
        {  
            UdpClient udpClient = new UdpClient(6543);
            IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 6543);

            try
            {
                while (true)
                {
                    Console.WriteLine("Waiting for broadcast");
                    byte[] bytes = udpClient.Receive(ref RemoteIpEndPoint);

                    Console.WriteLine($"Received broadcast from {RemoteIpEndPoint} :");    
                    Console.WriteLine($" {Encoding.ASCII.GetString(bytes, 0, bytes.Length)}");

                    string dado = System.BitConverter.ToString(bytes);
                    string[] textosplited = dado.Split('/');
                    string tipoRetorno = textosplited[0];
                    string codClienteRetorno = textosplited.Length > 1 ? textosplited[1] : null;
            

                }
            }
            catch (SocketException e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                udpClient.Close();
            }
        }

      
        private void AcceptCallback(IAsyncResult asyncronousResult)
        {
            Socket socket;

            try
            {
                socket = _serverSocket.EndAccept(asyncronousResult);
            }
            catch (ObjectDisposedException)
            {
                return;
            }

            // Each accepted connection gets a fresh buffer. BeginAccept is then issued again so
            // the next device can connect.
            byte[] bufferSocket = new byte[_BUFFER_SIZE];
            socket.BeginReceive(bufferSocket, 0, _BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReceiveCallback), Tuple.Create(socket, bufferSocket));
            _serverSocket.BeginAccept(new AsyncCallback(AcceptCallback), null);
        }
        /// <summary>
        /// Invoke runs DefinirTexto on the UI thread and blocks until it finishes, because socket
        /// callbacks run on other threads and cannot touch controls.
        /// </summary>
        private void invocarTexto(string texto, string controle)
        {
            SetTextCallback SetTextDelegate = new SetTextCallback(DefinirTexto);
            Invoke(SetTextDelegate, new object[] { texto, controle});
        }

        private delegate void SetTextCallback(string texto,string txtControl);

        /// <summary>
        /// Each key string selects one text box. An unknown key changes nothing.
        /// </summary>
        private void DefinirTexto(string texto,string txtControl)
        {
            if (txtControl == "placaM")
            {
                txtPlacaM.Text = texto;
            }
            else if (txtControl == "proccess")
            {
                txtProcessador.Text = texto;
            }
            else if (txtControl == "host")
            {
                txtHostIP.Text = texto;
            }
            else if (txtControl == "porta")
            {
                txtPorta.Text = texto;
            }

        }

        /// <summary>
        /// ASCII decoding turns every byte above 127 into '?'.
        /// </summary>
        public string ConverterByteToString(byte[] data)
        {
            string s;
            ASCIIEncoding aSCIIEncoding = new ASCIIEncoding();
            s = aSCIIEncoding.GetString(data);
            return s;
        }

        private void tlpPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tlpPrincipal_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Equipamento = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // A successful delete reloads the grid and clears the fields. A failed delete leaves
            // both as they are.
            if (_negocios.ExcluirEquipamento())
            {
                _negocios.RetornaListaEquipamento();
                Equipamento = null;
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvEquipamento_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are non-data rows, such as the auto-filter row this grid shows.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                // Only a left double-click loads a row. The grid's own DTO becomes the backing
                // object, so later getter calls write box edits into that same instance.
                Equipamento = (EquipamentoDTO)gvEquipamento.GetRow(e.RowHandle);
            }
        }
    }
}
