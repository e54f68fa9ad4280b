/*
 * Windows Forms screen to create, update and delete client records; it hands itself to
 * ClienteNegocios as its view in the constructor and then asks it to fill the grid through
 * ListaClientes. The Cliente getter copies the text boxes into the held DTO on every read. The
 * setter pushes a DTO into the boxes and switches the form between new-record and existing-record
 * states. Double-clicking a grid row loads that client, LIMPAR resets to a blank one, and EXCLUIR
 * deletes and then reloads the list.
 */
using Rennerio.Acesso.Negocios.Licenciamento.Cadastros;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros
{
    public partial class frmCliente : System.Windows.Forms.Form, IClienteView
    {
        private ClienteNegocios _negocios;

        private int _codigoCliente;
        /// <summary>
        /// Set from the constructor argument; this form never reads it back itself.
        /// </summary>
        public int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }

        private ClienteDTO _cliente;
        public ClienteDTO Cliente
        {
            // Reuses the held DTO, so the CodigoCliente of the last loaded row stays on it across
            // reads.
            get
            {
                if (_cliente == null)
                {
                    _cliente = new ClienteDTO();
                }

                int codigoIntegrador = 0;
                // A blank or non-numeric integrator code becomes 0; for example " 12 " gives 12
                // and "abc" gives 0.
                int.TryParse(txtCodigoIntegrador.Text.Trim(), out codigoIntegrador);

                _cliente.NomeFantasia = txtNomeFantasia.Text;
                _cliente.RazaoSocial = txtRazaoSocial.Text;
                _cliente.Endereco = txtEndereco.Text;
                _cliente.CodigoIntegrador = codigoIntegrador;

                return _cliente;
            }
            set
            {
                // Stores null as given but displays an empty DTO, so after LIMPAR the next getter
                // read creates a fresh DTO with CodigoCliente 0.
                _cliente = value;

                if (value == null)
                {
                    value = new ClienteDTO();
                }

                txtNomeFantasia.Text = value.NomeFantasia;
                txtRazaoSocial.Text = value.RazaoSocial;
                txtEndereco.Text = value.Endereco;
                // Zero or a negative value shows an empty box instead of "0".
                txtCodigoIntegrador.Text = value.CodigoIntegrador > 0 ? value.CodigoIntegrador.ToString() : "";
                // A positive code marks an existing record, so the button reads ATUALIZAR and
                // deleting is enabled.
                btnSalvar.Text = value.CodigoCliente > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoCliente > 0;
            }
        }

        public System.Collections.Generic.List<ClienteDTO> ListaClientes
        {
            set
            {
                // Clears the binding source before rebinding, then fits the columns to the new
                // content.
                BSCliente.Clear();
                BSCliente.DataSource = value;
                gvCliente.BestFitColumns();
            }
        }

        /// <summary>
        /// When true, the flag is passed to SalvarOuAtualizarCliente, and a successful save sets
        /// DialogResult.OK, which ends a modal ShowDialog call.
        /// </summary>
        public bool drRetornaNovo = false;

        public frmCliente(int pCodigoCliente = 0)
        {
            // Must run first, because the Cliente setter below writes into the text boxes and
            // buttons it creates.
            InitializeComponent();
            _negocios = new ClienteNegocios(this);
            // Starts in the new-record state: blank fields, SALVAR caption and EXCLUIR disabled.
            Cliente = null;
            CodigoCliente = pCodigoCliente;
            _negocios.RetornaListaClientes();
        }

        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            // Razão social is the only required field, and text made only of whitespace counts as
            // empty.
            if (!(txtRazaoSocial.Text.Trim().Length > 0))
            {
                XtraMessageBox.Show("É necesario informar a Razão Social!");
                return;
            }

            if (_negocios.SalvarOuAtualizarCliente(drRetornaNovo))
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                if (drRetornaNovo)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, System.EventArgs e)
        {
            Cliente = null;
        }

        private void btnExcluir_Click(object sender, System.EventArgs e)
        {
            // On success the fields are reset and the list reloaded so the deleted row disappears;
            // on failure the fields are left as they were.
            if (_negocios.ExcluirCliente())
            {
                Cliente = null;
                _negocios.RetornaListaClientes();
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvCliente_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles do not point at a data row, so GetRow is not called for them.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Only a left double-click loads a row. The grid's own object becomes _cliente, so
            // later getter reads write the edited text into that list item in place.
            if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Cliente = (ClienteDTO)gvCliente.GetRow(e.RowHandle);
            }
        }
    }
}
