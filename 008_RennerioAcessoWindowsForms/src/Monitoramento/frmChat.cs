/*
 * A chat form that serves as the view for ChatPostagemNegocios, which is built with the form
 * itself. The form offers ListaPostagens for filling the post grid and Postagem for reading or
 * setting the post in the editor. On load it clears the editor and asks the business object for
 * the list. Posting checks the title and message before it saves. Double-clicking a row opens that
 * post's messages in a modal dialog, then reloads the list.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento
{
    public partial class frmChat : Form, IChatPostagemView
    {
        private ChatPostagemNegocios _negocios;
        private ADM_ChatPostagemDTO _postagem;

        public frmChat()
        {
            InitializeComponent();

            // The form passes itself as the IChatPostagemView, so it must be fully built before
            // this line runs.
            _negocios = new ChatPostagemNegocios(this);
        }

        #region IChatPostagemView

        public IList<ADM_ChatPostagemDTO> ListaPostagens
        {
            set
            {
                BSChatPostagemDTO.Clear();
                BSChatPostagemDTO.DataSource = value;
                gvPostagens.BestFitColumns();
            }
        }

        public ADM_ChatPostagemDTO Postagem
        {
            get
            {
                // A new post is made only when none is held. It starts with Status "A", the
                // current time, and the logged-in user's code and name if there is a user.
                if (_postagem == null)
                {
                    _postagem = new ADM_ChatPostagemDTO();
                    _postagem.Status = "A";
                    _postagem.DataAbriu = DateTime.Now;
                    if (_negocios.UsuarioLogado != null)
                    {
                        _postagem.CodigoUsuarioAbriu = _negocios.UsuarioLogado.CodigoUsuario;
                        _postagem.NomeUsuario = _negocios.UsuarioLogado.NomeUsuario;
                    }
                }

                // Every read copies the trimmed editor text into the post, so callers always get
                // what is on screen.
                _postagem.Titulo = txtTitulo.Text.Trim();
                _postagem.Mensagem = txtMensagem.Text.Trim();

                return _postagem;
            }
            set
            {
                // The field keeps even a null value, so the next read creates a fresh post. The
                // empty DTO below is used only to blank the textboxes.
                _postagem = value;

                if (value == null)
                {
                    value = new ADM_ChatPostagemDTO();
                }

                txtTitulo.Text = value.Titulo;
                txtMensagem.Text = value.Mensagem;
            }
        }

        #endregion

        private void frmChat_Load(object sender, EventArgs e)
        {
            Postagem = null;

            _negocios.RetornaListaPostagens();
        }

        private void btnPostar_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as empty.
            if (txtTitulo.Text.Trim().Length == 0 || txtMensagem.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Informe o título e a mensagem!", "Atenção");
                return;
            }

            try
            {
                // A false result shows no message.
                if (_negocios.SalvarPostagem())
                {
                    XtraMessageBox.Show("Postagem salva com sucesso!", "Atenção");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao salvar a postagem: " + ex.Message, "Atenção");
            }
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            _negocios.RetornaListaPostagens();
        }

        private void gvPostagens_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                ADM_ChatPostagemDTO postagem = (ADM_ChatPostagemDTO)gvPostagens.GetRow(e.RowHandle);

                using (frmChatMenssagens frm = new frmChatMenssagens(postagem))
                {
                    frm.ShowDialog();
                }

                _negocios.RetornaListaPostagens();
            }
        }
    }
}
