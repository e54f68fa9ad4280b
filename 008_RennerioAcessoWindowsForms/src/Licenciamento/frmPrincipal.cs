/*
 * Licensing main screen that leads the user from an integrator to a client and then to an
 * equipment record. Each step unlocks the next: choosing an integrator enables the client group,
 * and choosing a client enables the equipment buttons. All lookups go through the
 * PrincipalNegocios instance, which is given this form as its IPrincipalView. The Integrador,
 * Cliente and Equipamento properties both keep the DTO and refresh the matching text boxes. When
 * one of them is set to null, a fresh DTO is shown in place of the missing one.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento;
using Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros;
using Rennerio.Acesso.WindowsForms.Licenciamento.Consultas;
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Licenciamento
{
    public partial class frmPrincipal : Form, IPrincipalView
    {
        /// <summary>
        /// Business object created with this form as its view; every list or record lookup below
        /// goes through it.
        /// </summary>
        private PrincipalNegocios _negocios;
        private IntegradorDTO _integrador;
        private ClienteDTO _cliente;
        private EquipamentoDTO _equipamento;
        public frmPrincipal()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the controls already exist when this form is
            // handed over as the view.
            _negocios = new PrincipalNegocios(this);
        }

        public IntegradorDTO Integrador {
            get { return _integrador; }
            set
            {
                // The raw value is stored first, so the getter returns null after clearing, while
                // the local copy is replaced only for display.
                _integrador = value;

                if (value == null)
                {
                    value = new IntegradorDTO();
                }
                
                // A code of 0 or less keeps the data group, LIMPAR and SALVAR disabled; a code of
                // 7 enables all three.
                gpDadosIntegrador.Enabled = value.CodigoIntegrador > 0;

                ibtnLimpar.Enabled = value.CodigoIntegrador > 0;
                ibtnSalvar.Enabled = value.CodigoIntegrador > 0;

                itxtEndereco.Text = value.Endereco;
                itxtRazao.Text = value.RazaoSocial;
                itxtTel1.Text = value.Telefone1;
                itxtTel2.Text = value.Telefone2;
            }
        }

        public ClienteDTO Cliente
        {
            get { return _cliente; }
            set
            {
                _cliente = value;
                if (value == null)
                {
                    value = new ClienteDTO();
                }
                // Enabling follows the client's integrator code, so clearing the client also
                // disables the CLIENTE group.
                gpCliente.Enabled = value.CodigoIntegrador > 0;
                ctxtEndereco.Text = value.Endereco;
                ctxtRazao.Text = value.RazaoSocial;
                // The code is shown through ToString, so the box shows a number even for a freshly
                // built DTO.
                ctxtCodIntegrador.Text = value.CodigoIntegrador.ToString();
            }
        }

        public EquipamentoDTO Equipamento
        {
            get { return _equipamento; }
            set
            {
                _equipamento = value;
                if (value == null)
                {
                    value = new EquipamentoDTO();
                }

                // Same numeric display as the client integrator code; the serial and IP boxes take
                // the strings as they are.
                etxtCodigo.Text = value.CodigoEquipamento.ToString();
                etxtPlacaM.Text = value.SerialPlacaMae;
                etxtSerialProces.Text = value.SerialProcessador;
                etxtIPEnd.Text = value.IPEndPoint;
            }
        }

        private void ibtnConsulta_Click(object sender, EventArgs e)
        {
            using (frmCIntegrador f = new frmCIntegrador())
            {
                // An empty box lists every integrator. Otherwise the text must parse as an int:
                // "12" looks up code 12, while "12a" shows a message and returns before the dialog
                // opens.
                if (itxtCodigo.Text != "")
                {
                    int codigoIntegrador;
                    if (!int.TryParse(itxtCodigo.Text, out codigoIntegrador))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Código do integrador inválido.");
                        return;
                    }
                    f.ListaIntegradores = _negocios.RetornaIntegradorCodigo(codigoIntegrador);
                }
                else 
                {
                    f.ListaIntegradores = _negocios.RetornaListaDeIntegradores();
                }
               
                // The selection is applied only on OK, and the code box is synced to the chosen
                // record.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    itxtCodigo.Text = f.IntegradorSelecionado.CodigoIntegrador.ToString();
                    Integrador = f.IntegradorSelecionado;
                }
            }
            // libera do integrador atualiza a tela depois que seleciona o integrador
            if (Integrador != null)
            {
                // The Integrador setter never touches gpCliente, so the group is enabled here.
                // This also runs after a cancel when an integrator was already chosen.
                gpCliente.Enabled = true;
            }
        }

        private void ibtnNovo_Click(object sender, EventArgs e)
        {
            using (frmIntegrador f = new frmIntegrador(0))
            {
                // The flag is set before ShowDialog so the dialog sees it when it opens.
                f.drRetornaNovo = true;
                if(f.ShowDialog() == DialogResult.OK)
                {
                    itxtCodigo.Text = f.Integrador.CodigoIntegrador.ToString();
                    Integrador = f.Integrador;
                }

                
                // Same unlocking of the client group as after a search.
                if (Integrador != null)
                {
                    gpCliente.Enabled = true;
                }
            }
        }

        private void ibtnLimpar_Click(object sender, EventArgs e)
        {
            // Clearing the client through its setter also disables the CLIENTE group; the two code
            // text boxes keep their contents.
            Integrador = null;
            Cliente = null;
            Equipamento = null;
        }

        private void cbtnConsulta_Click(object sender, EventArgs e)
        {
            if (ctxtCodigo.Text != "")
            {
                int codigoCliente;
                int codigoIntegrador;
                // Both boxes must parse. A client code of "5" with an empty integrator box fails
                // and shows the message, because the integrator code is part of the lookup.
                if (!int.TryParse(ctxtCodigo.Text, out codigoCliente) || !int.TryParse(itxtCodigo.Text, out codigoIntegrador))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Código do cliente ou do integrador inválido.");
                    return;
                }
                Cliente = _negocios.RetornaCliente(codigoCliente, codigoIntegrador);
            }
            else
            {
                // An empty client code opens the picker listing all clients instead of a direct
                // lookup.
                using (frmCCliente f = new frmCCliente())
                {
                    f.ListaCliente = _negocios.RetornaListaDeCliente();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        ctxtCodigo.Text = f.ClienteSelecionado.CodigoCliente.ToString();
                        Cliente = f.ClienteSelecionado;
                    }
                }
            }
            // libera o cliente
            if (Cliente != null)
            {
                ebtnNovo.Enabled = true;
                ebtnConsulta.Enabled = true;
				ebtnNovo.Enabled = true;
                ebtnConsulta.Enabled = true;
            }
        }

        private void cbtnNovo_Click(object sender, EventArgs e)
        {
            using (frmCliente f = new frmCliente(0))
            {
                f.drRetornaNovo = true;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ctxtCodigo.Text = f.Cliente.CodigoCliente.ToString();
                    Cliente = f.Cliente;
                }
            }
            // A client, whether new or found, enables the equipment search and create buttons.
            if (Cliente != null)
            {
                ebtnNovo.Enabled = true;
                ebtnConsulta.Enabled = true;
            }
        }

        private void ebtnConsulta_Click(object sender, EventArgs e)
        {
            using (frmCEquipamento f = new frmCEquipamento())
            {
                // The list is requested without the selected integrator or client.
                f.ListaEquipamento = _negocios.RetornaListaDeEquipamento();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    etxtCodigo.Text = f.EquipamentoSelecionado.CodigoEquipamento.ToString();
                    Equipamento = f.EquipamentoSelecionado;
                }
            }
        }

        private void ebtnNovo_Click(object sender, EventArgs e)
        {
            // The equipment form receives the raw text of both code boxes, not parsed numbers.
            using (frmEquipamento f = new frmEquipamento(0, itxtCodigo.Text, ctxtCodigo.Text))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    etxtCodigo.Text = f.Equipamento.CodigoEquipamento.ToString();
                    Equipamento = f.Equipamento;
                }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent to the binding source; the body is empty.
        /// </summary>
        private void BSIntegrador_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load handler wired in InitializeComponent; the body is empty.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            
        }
    }
}
