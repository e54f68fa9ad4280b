/*
 * Edits the registration record of the machine this program runs on. On load it looks the machine
 * up by the disk serial from Util.GetIDDiskDrive, then by Environment.MachineName, and otherwise
 * starts a new record holding both. The Maquina property moves the record into the text boxes on
 * set and copies the boxes back on get. MaquinaNegocios is given this form as its IMaquinaView and
 * saves when the button is pressed.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms
{
    public partial class frmMaquina : Form, IMaquinaView
    {
        MaquinaNegocios _negocios;
        ADM_MaquinaDTO _maquina;

        public frmMaquina()
        {
            InitializeComponent();

            _negocios = new MaquinaNegocios(this);
        }

        /// <summary>
        /// The getter writes into the cached _maquina instead of a new object, so fields with no
        /// text box, such as CodigoMaquina, keep the loaded values. AcessoVersao is stamped with
        /// the running version on every read.
        /// </summary>
        public ADM_MaquinaDTO Maquina
        {
            get
            {
                if (_maquina == null)
                {
                    _maquina = new ADM_MaquinaDTO();
                }

                _maquina.NomeMaquina = txtNomeMaquina.Text.Trim();
                _maquina.IPMaquina = txtIPMaquina.Text.Trim();
                _maquina.IDAnyDesk = txtIDAnyDesk.Text.Trim();
                _maquina.SenhaAnyDesk = txtSenhaAnyDesk.Text;
                _maquina.SerialHD = txtSerialHD.Text;
                _maquina.AcessoVersao = Application.ProductVersion;

                return _maquina;
            }
            set
            {
                // The field keeps a null, while the boxes are filled from an empty record; the
                // next get then creates a fresh object.
                _maquina = value;

                if (value == null)
                {
                    value = new ADM_MaquinaDTO();
                }

                txtNomeMaquina.Text = value.NomeMaquina;
                txtIPMaquina.Text = value.IPMaquina;
                txtIDAnyDesk.Text = value.IDAnyDesk;
                txtSenhaAnyDesk.Text = value.SenhaAnyDesk;
                txtSerialHD.Text = value.SerialHD;

                // A positive CodigoMaquina marks an existing record: 0 gives SALVAR, 12 gives
                // ATUALIZAR.
                btnSalvar.Text = value.CodigoMaquina > 0 ? "ATUALIZAR" : "SALVAR";
            }
        }

        private void frmMaquina_Load(object sender, EventArgs e)
        {
            //BUSCA O CADASTRO DESTA MAQUINA PELO SERIAL DO HD, SENÃO PELO NOME
            string serialHD = Util.GetIDDiskDrive();

            // A null or empty serial skips the serial lookup and goes straight to the name lookup.
            ADM_MaquinaDTO maquina = !string.IsNullOrEmpty(serialHD) ? _negocios.RetornaMaquinaPorSerialHD(serialHD) : null;

            if (maquina == null)
            {
                maquina = _negocios.RetornaMaquinaPorNome(Environment.MachineName);
            }

            if (maquina == null)
            {
                maquina = new ADM_MaquinaDTO() { NomeMaquina = Environment.MachineName, SerialHD = serialHD };
            }

            Maquina = maquina;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (_negocios.SalvarMaquina())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                // Reassigning the cached object refreshes the boxes and the button caption, so if
                // saving set a CodigoMaquina the button now reads ATUALIZAR.
                Maquina = _maquina;
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }
    }
}
