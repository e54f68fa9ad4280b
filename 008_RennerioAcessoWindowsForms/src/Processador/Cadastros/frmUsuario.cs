/*
 * Edits system users. The form passes itself as IUsuarioView to UsuarioNegocios, asks it to load
 * profiles and users and to save or delete, and exchanges data through the view properties. A
 * double-clicked grid row fills the editor and turns the save button into an update, and Limpar
 * starts a new record.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.WindowsForms.Processador.Cadastros
{
    public partial class frmUsuario : Form, IUsuarioView
    {
        UsuarioNegocios _negocios;
        /// <summary>
        /// Record being edited. Reading Usuario writes the controls into this same instance, so a
        /// row loaded from the grid keeps its CodigoUsuario.
        /// </summary>
        ADM_UsuarioDTO _usuario;
        List<ADM_PerfilDTO> _perfis = new List<ADM_PerfilDTO>();

        public frmUsuario()
        {
            InitializeComponent();

            _negocios = new UsuarioNegocios(this);
        }

        public List<ADM_UsuarioDTO> ListaUsuarios
        {
            set
            {
                BSUsuarioDTO.Clear();
                BSUsuarioDTO.DataSource = value;
                gvUsuarios.BestFitColumns();
            }
        }

        public List<ADM_PerfilDTO> ListaPerfis
        {
            set
            {
                // Null becomes an empty list, so the FirstOrDefault lookup in the getter never
                // runs on null.
                _perfis = value ?? new List<ADM_PerfilDTO>();
                luPerfil.Properties.DataSource = _perfis;
            }
        }

        public ADM_UsuarioDTO Usuario
        {
            get
            {
                if (_usuario == null)
                {
                    _usuario = new ADM_UsuarioDTO();
                }

                _usuario.NomeUsuario = txtNomeUsuario.Text.Trim();
                _usuario.NomeCompleto = txtNomeCompleto.Text.Trim();
                _usuario.Senha = txtSenha.Text;
                // EditValue holds a CodigoPerfil, as the setter assigns it. EditValue 3 picks the
                // profile whose code is 3, and no match gives null.
                _usuario.Perfil = luPerfil.EditValue != null ? _perfis.FirstOrDefault(f => f.CodigoPerfil == Convert.ToInt32(luPerfil.EditValue)) : null;

                return _usuario;
            }
            set
            {
                // The field keeps the given value, possibly null, so the next read builds a fresh
                // DTO. The empty DTO below only blanks the controls.
                _usuario = value;

                if (value == null)
                {
                    value = new ADM_UsuarioDTO();
                }

                txtNomeUsuario.Text = value.NomeUsuario;
                txtNomeCompleto.Text = value.NomeCompleto;
                // The password is never shown back, so saving a loaded user requires typing it
                // again.
                txtSenha.Text = "";

                if (value.Perfil != null && value.Perfil.CodigoPerfil > 0)
                {
                    luPerfil.EditValue = value.Perfil.CodigoPerfil;
                }
                else
                {
                    luPerfil.EditValue = null;
                }

                // CodigoUsuario 7 gives ATUALIZAR with delete enabled, while 0 gives SALVAR with
                // delete disabled.
                btnSalvar.Text = value.CodigoUsuario > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.CodigoUsuario > 0;
            }
        }

        private void frmUsuario_Load(object sender, EventArgs e)
        {
            // Profiles load first so the lookup has its data before Usuario = null resets the
            // editor.
            _negocios.RetornaListaPerfis();

            Usuario = null;

            _negocios.RetornaListaUsuario();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNomeUsuario.Text.Trim().Length == 0 || txtSenha.Text.Length == 0)
            {
                XtraMessageBox.Show("Informe o usuário e a senha!", "Atenção");
                return;
            }

            if (_negocios.SalvarOuAtualizarUsuario())
            {
                XtraMessageBox.Show("Salvo com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar!", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            Usuario = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Deseja excluir o usuário?", "Atenção", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            if (_negocios.ExcluirUsuario())
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir!", "Atenção");
            }
        }

        private void gvUsuarios_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles belong to non-data rows, so only data rows are loaded into the
            // editor.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                Usuario = (ADM_UsuarioDTO)gvUsuarios.GetRow(e.RowHandle);
            }
        }
    }
}
