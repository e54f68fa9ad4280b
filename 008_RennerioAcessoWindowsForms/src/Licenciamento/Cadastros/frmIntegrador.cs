/*
 * Provides the form for entering and listing integrator records, acting as the IIntegradorView
 * that IntegradorNegocios reads from and writes to. The constructor passes the form to the
 * business object, clears the editor and requests the list, which comes back through
 * ListaIntegradores into the grid. Double-clicking a row loads it into the text boxes, and the
 * buttons delegate save and delete to the business object. The Integrador getter writes the text
 * boxes into whatever instance the setter last stored.
 */
using Rennerio.Acesso.Negocios.Licenciamento.Cadastros;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Rennerio.Acesso.WindowsForms.Licenciamento.Cadastros
{
    public partial class frmIntegrador : System.Windows.Forms.Form, IIntegradorView
    {
        private IntegradorNegocios _negocios;

        /// <summary>
        /// Set only from the constructor argument; the form's own handlers do not read it.
        /// </summary>
        private int _codigoIntegrador;
        public int CodigoIntegrador
        {
            get { return _codigoIntegrador; }
            set { _codigoIntegrador = value; }
        }

        private IntegradorDTO _integrador;
        public IntegradorDTO Integrador
        {
            // Every read overwrites these four fields from the text boxes, while CodigoIntegrador
            // and NomeFantasia keep their stored values, so a row loaded from the grid keeps its
            // code.
            get
            {
                if (_integrador == null)
                {
                    _integrador = new IntegradorDTO();
                }

                _integrador.Endereco = txtEndereco.Text;
                _integrador.RazaoSocial = txtRazaoSocial.Text;
                _integrador.Telefone1 = txtTel1.Text;
                _integrador.Telefone2 = txtTel2.Text;

                return _integrador;
            }
            set
            {
                // The possibly null value is stored first, so null clears the boxes and leaves the
                // getter to create a new DTO. For example, code 7 shows "ATUALIZAR" and enables
                // delete, while code 0 shows "SALVAR" and disables it.
                _integrador = value;

                if (value == null)
                {
                    value = new IntegradorDTO();
                }

                txtEndereco.Text = value.Endereco;
                txtRazaoSocial.Text = value.RazaoSocial;
                txtTel1.Text = value.Telefone1;
                txtTel2.Text = value.Telefone2;
                btnSalvar.Text = value.CodigoIntegrador > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoIntegrador > 0;

            }
        }

        public System.Collections.Generic.List<IntegradorDTO> ListaIntegradores
        {
            set
            {
                BSIntegrador.Clear();
                BSIntegrador.DataSource = value;
                gvIntegrador.BestFitColumns();
            }
        }

        /// <summary>
        /// When true, a successful save sets DialogResult to OK, which closes the form if it was
        /// shown modally.
        /// </summary>
        public bool drRetornaNovo = false;

        public frmIntegrador(int pCodigoIntegrador = 0)
        {
            InitializeComponent();
            _negocios = new IntegradorNegocios(this);
            // Needs the controls from InitializeComponent, and sets the buttons for a new record.
            Integrador = null;
            CodigoIntegrador = pCodigoIntegrador;
            _negocios.RetornaListaIntegradores();
        }

        private void btnSalvar_Click(object sender, System.EventArgs e)
        {
            // Needs at least one non-blank phone and then a company name; either failure returns
            // before the business call.
            if (txtTel1.Text.Trim().Length <= 0 && txtTel2.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("É necessario informar um número de telefone!");
                return;
            }

            if (!(txtRazaoSocial.Text.Trim().Length > 0))
            {
                XtraMessageBox.Show("É necesario informar a Razão Social!");
                return;
            }

            if (_negocios.SalvarOuAtualizarIntegrador(drRetornaNovo))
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
            Integrador = null;
        }

        private void btnExcluir_Click(object sender, System.EventArgs e)
        {
            if (_negocios.ExcluirIntegrador())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvIntegrador_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are non-data rows, such as the auto-filter row.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Clicks == 2 && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Integrador = (IntegradorDTO)gvIntegrador.GetRow(e.RowHandle);
            }
        }
    }
}
