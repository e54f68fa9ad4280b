/*
 * Shows one chat post and its comments, and lets the logged user add comments. The constructor
 * creates the business object with this form as its view, so data moves between them through the
 * view properties (Postagem, Comentario, ListaComentarios, Visualizacao). The button and the Enter
 * key both go through Salvar, which asks the business object to save a comment. Setting the
 * comment list rebinds the card grid and records a view when the list's last comment changes. Card
 * drawing colours the cards of other users.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmChatMenssagens : Form, IChatView
    {
        #region Atributos
        private Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes.ChatNegocios _negocios;
        ADM_ChatComentarioDTO UltimoComentarioDaLista;
        /// <summary>
        /// Code of the last comment for which a view was saved. Starting at 0 means the first
        /// non-empty list always triggers a save, unless its last comment code is 0.
        /// </summary>
        private int codUltimoComentarioVisualizado = 0;
        private string contentChat = "";
        private ADM_UsuarioDTO usuarioLogado;
        private ADM_ChatPostagemDTO _postagem;
        private ADM_ChatComentarioDTO _comentario;
        private ADM_ChatVisualizacaoDTO _visualizacao;
        #endregion

        #region Construtor
        public frmChatMenssagens(ADM_ChatPostagemDTO pPostagem)
        {
            InitializeComponent();
            _negocios = new Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes.ChatNegocios(this);
            Postagem = pPostagem;
            // The Comentario and Visualizacao getters dereference usuarioLogado, so it is assigned
            // before the list is loaded in the next line.
            usuarioLogado = _negocios.UsuarioLogado;
            _negocios.RetornaListaComentarios();
            lblTitulo.Text = Postagem.Titulo;
            lblTexto.Text = Postagem.Mensagem;
            // Only "A" shows ABERTO in green. Any other value, including null, shows FECHADO in
            // red.
            lblStatus.Text = Postagem.Status == "A" ? "ABERTO" : "FECHADO";
            lblStatus.ForeColor = Postagem.Status == "A" ? System.Drawing.Color.Green : System.Drawing.Color.Red;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// The getter never returns null; it lazily creates an empty post.
        /// </summary>
        public ADM_ChatPostagemDTO Postagem
        {
            get
            {
                if (_postagem == null)
                    _postagem = new ADM_ChatPostagemDTO();
                return _postagem;
            }
            set
            {
                _postagem = value;
                if (value == null) value = new ADM_ChatPostagemDTO();
            }
        }
        /// <summary>
        /// Each read reuses the same instance but refreshes it from the current post, the logged
        /// user, the current time and the text box text. A comment therefore carries the time it
        /// was read, not the time it was typed.
        /// </summary>
        public ADM_ChatComentarioDTO Comentario
        {
            get
            {
                if (_comentario == null)
                    _comentario = new ADM_ChatComentarioDTO();
                _comentario.CodigoReferencia = Postagem.CodigoPostagem;
                _comentario.CodigoUsuario = usuarioLogado.CodigoUsuario;
                _comentario.NomeUsuario = usuarioLogado.NomeCompleto;
                _comentario.DataHora = DateTime.Now;
                _comentario.Descricao = this.txtMensagem.Text;

                return _comentario;
            }
            set
            {
                // When value is null, null is stored, so the getter later recreates the comment;
                // the text box gets the Descricao of a fresh DTO.
                _comentario = value;
                if (value == null) value = new ADM_ChatComentarioDTO();
                txtMensagem.Text = value.Descricao;
            }
        }
        /// <summary>
        /// Example: codUltimoComentarioVisualizado is 0 and the list ends with comment 12, so
        /// SalvarVisualizacao runs and 12 is stored. The same list again saves nothing; a list
        /// ending with 13 saves once more. An empty list leaves both the stored code and
        /// UltimoComentarioDaLista unchanged, apart from the latter becoming null.
        /// </summary>
        public IList<ADM_ChatComentarioDTO> ListaComentarios
        {
            set
            {
                BSChatComentarioDTO.Clear();
                BSChatComentarioDTO.DataSource = value;
                UltimoComentarioDaLista = value.LastOrDefault();
                if (UltimoComentarioDaLista != null)
                {
                    if (UltimoComentarioDaLista.CodigoComentario != codUltimoComentarioVisualizado)
                    {
                        _negocios.SalvarVisualizacao();
                        codUltimoComentarioVisualizado = UltimoComentarioDaLista.CodigoComentario;
                    }
                }
            }
        }
        /// <summary>
        /// Precondition: a non-empty list must have been set, because UltimoComentarioDaLista is
        /// dereferenced here.
        /// </summary>
        public ADM_ChatVisualizacaoDTO Visualizacao
        {
            get
            {
                if (_visualizacao == null)
                    _visualizacao = new ADM_ChatVisualizacaoDTO();
                _visualizacao.CodigoComentario = UltimoComentarioDaLista.CodigoComentario;
                _visualizacao.CodigoPostagem = UltimoComentarioDaLista.CodigoReferencia;
                _visualizacao.CodigoUsuario = usuarioLogado.CodigoUsuario;
                return _visualizacao;
            }
            set
            {
                _visualizacao = value;
                if (value == null) value = new ADM_ChatVisualizacaoDTO();
            }
        }



        #endregion

        #region Eventos
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            this.Salvar();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// The result of SalvarComentario is not acted upon here.
        /// </summary>
        public void Salvar()
        {
            if (_negocios.SalvarComentario())
            {
            }
        }

        #endregion

        private void txtMensagem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only exactly empty text is skipped; whitespace-only text is still saved. The
                // button path has no such check.
                if (txtMensagem.Text != "")
                {
                    Salvar();
                }
                // Suppressing the key press stops Enter from reaching the text editor, even when
                // nothing was saved.
                e.SuppressKeyPress = true;
            }
        }

        private void frmChatMenssagens_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The NomeUsuario, DataHora and Descricao fields of cards written by another user are
        /// drawn white on blue; the logged user's cards keep the default look. CodigoUsuario is
        /// hidden in the view but can still be read through GetRowCellValue. Users are compared by
        /// the string form of their codes.
        /// </summary>
        private void cardView1_CustomDrawCardField(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "NomeUsuario")
            {
                string codigoUsuarioLogado = usuarioLogado.CodigoUsuario.ToString();
                string codigoUsuarioLinha = cardView1.GetRowCellValue(e.RowHandle, "CodigoUsuario").ToString();
                if (codigoUsuarioLinha != codigoUsuarioLogado)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Blue;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            else if (e.Column.FieldName == "DataHora")
            {
                string codigoUsuarioLogado = usuarioLogado.CodigoUsuario.ToString();
                string codigoUsuarioLinha = cardView1.GetRowCellValue(e.RowHandle, "CodigoUsuario").ToString();
                if (codigoUsuarioLinha != codigoUsuarioLogado)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Blue;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
            else if (e.Column.FieldName == "Descricao")
            {
                string codigoUsuarioLogado = usuarioLogado.CodigoUsuario.ToString();
                string codigoUsuarioLinha = cardView1.GetRowCellValue(e.RowHandle, "CodigoUsuario").ToString();
                if (codigoUsuarioLinha != codigoUsuarioLogado)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Blue;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }
    }
}
