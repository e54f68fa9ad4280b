/*
 * Edits the application user record of a person chosen from a grid. The form hands itself to
 * UsuarioAplicativoNegocios as its view. The list arrives through the Pessoas setter, and the
 * edited record is exposed through the Pessoa getter. On load, the editor is cleared and the list
 * is requested. A left double-click on a grid row loads that person into the editor. A successful
 * save clears the editor and requests the list again.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Negocios.Monitoramento.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmUsuarioAplicativo : Form, IUsuarioAplicativoView
    {
        UsuarioAplicativoNegocios _negocios;
        APL_PessoaDTO _pessoa;

        public frmUsuarioAplicativo()
        {
            InitializeComponent();

            _negocios = new UsuarioAplicativoNegocios(this);
        }

        public List<APL_PessoaDTO> Pessoas
        {
            set
            {
                // The old binding is cleared before the new list is attached, and the columns are
                // then fitted to the new content.
                BSPessoaDTO.Clear();
                BSPessoaDTO.DataSource = value;
                gvPessoas.BestFitColumns();
            }
        }

        public APL_PessoaDTO Pessoa
        {
            get
            {
                // With no person selected there is nothing to edit, so callers get null instead of
                // a blank record.
                if (_pessoa == null)
                {
                    return null;
                }

                // Edited values are written back into the held DTO itself. Email is trimmed but
                // Senha is kept exactly as typed, and Nome is never copied because its box is
                // read-only.
                _pessoa.Email = txtEmail.Text.Trim();
                _pessoa.Senha = txtSenha.Text;
                _pessoa.BloqueioApp = ckBloqueioApp.Checked;
                _pessoa.Administrador = ckAdministrador.Checked;

                return _pessoa;
            }
            set
            {
                _pessoa = value;

                if (value == null)
                {
                    value = new APL_PessoaDTO();
                }

                txtNome.Text = value.Nome;
                txtEmail.Text = value.Email;
                txtSenha.Text = value.Senha;
                ckBloqueioApp.Checked = value.BloqueioApp;
                ckAdministrador.Checked = value.Administrador;

                pbFoto.Image = null;
                // The photo is looked up only for a positive image code. Lookup or conversion
                // errors are printed to debug output and leave the picture empty.
                if (value.CodigoImagem > 0)
                {
                    try
                    {
                        APL_ImagemDTO imagem = _negocios.RetornarImagemPorCodigo(value.CodigoImagem);
                        if (imagem != null)
                        {
                            pbFoto.Image = Util.ConvertStringInImage(imagem.Img);
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.Print(ex.Message);
                    }
                }

                // Saving is allowed only for a person with a positive code, so a cleared editor
                // cannot be saved.
                btnSalvar.Enabled = value.CodigoPessoa > 0;
            }
        }

        private void frmUsuarioAplicativo_Load(object sender, EventArgs e)
        {
            Pessoa = null;

            _negocios.RetornaPessoas();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (_negocios.AtualizarPessoa())
                {
                    XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
                    Pessoa = null;
                    _negocios.RetornaPessoas();
                }
                else
                {
                    XtraMessageBox.Show("Erro ao salvar!", "Atenção");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Pessoa = null;
        }

        private void gvPessoas_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, for example the header.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                Pessoa = (APL_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
            }
        }
    }
}
