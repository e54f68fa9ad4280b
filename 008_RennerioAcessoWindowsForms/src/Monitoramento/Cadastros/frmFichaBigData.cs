/*
 * Shows one BigData lookup result and its document image in read-only fields, and lets the caller
 * accept or refuse it through DialogResult. The constructor only stores the inputs. The Load
 * handler fills the fields and decodes the image. The buttons close the form with OK or Cancel.
 */
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Framework.SDK;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmFichaBigData : Form
    {
        private readonly RetornoAPIBigData _dados;
        private readonly string _base64Imagem;

        public frmFichaBigData(RetornoAPIBigData pDados, string pBase64Imagem)
        {
            InitializeComponent();

            _dados = pDados;
            _base64Imagem = pBase64Imagem;
        }

        private void frmFichaBigData_Load(object sender, EventArgs e)
        {
            // With no data or no DocInfo, the fields stay blank and confirming is disabled, so OK
            // can only come back for a filled record.
            if (_dados != null && _dados.DocInfo != null)
            {
                txtNome.Text = _dados.DocInfo.NAME;
                txtDocumento.Text = _dados.DocInfo.IDENTIFICATIONNUMBER;
                txtCPF.Text = _dados.DocInfo.CPF;
                txtNomePai.Text = _dados.DocInfo.FATHERNAME;
                txtNomeMae.Text = _dados.DocInfo.MOTHERNAME;
                txtDataNascimento.Text = _dados.DocInfo.BIRTHDATE;
            }

            btnConfirmar.Enabled = _dados != null && _dados.DocInfo != null;

            // The image is decoded apart from the fields. A bad string leaves the picture empty
            // and only prints the error to debug output.
            if (!string.IsNullOrEmpty(_base64Imagem))
            {
                try
                {
                    pbImagemDocumento.Image = Util.ConvertStringInImage(_base64Imagem);
                }
                catch (Exception ex)
                {
                    Debug.Print(ex.Message);
                }
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
