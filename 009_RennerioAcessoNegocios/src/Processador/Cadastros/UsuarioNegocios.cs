/*
 * Handles user records for the view: it lists users and profiles, saves or updates the user being
 * edited, and deletes one. Saving works on a copy of View.Usuario, decides whether the password
 * goes through convertSenhaEmHash, takes a log snapshot of the stored record, then saves, logs and
 * reloads the list.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class UsuarioNegocios : Base<IUsuarioView>
    {
        private readonly ADM_UsuarioDAO usuarioDAO;
        private readonly ADM_PerfilDAO perfilDAO;

        public UsuarioNegocios(IUsuarioView view) : base(view)
        {
            usuarioDAO = new ADM_UsuarioDAO();
            perfilDAO = new ADM_PerfilDAO();
        }

        public void RetornaListaUsuario()
        {
            View.ListaUsuarios = usuarioDAO.retornaListaSemOMaster();
        }

        public bool SalvarOuAtualizarUsuario()
        {
            try
            {

                ADM_UsuarioDTO usuario = View.Usuario;
                // Because this is a copy, convertSenhaEmHash acts on usuarioGravar and not on the
                // object held by the view.
                ADM_UsuarioDTO usuarioGravar = new ADM_UsuarioDTO()
                {
                    CodigoUsuario = usuario.CodigoUsuario,
                    DataCadastro = usuario.DataCadastro,
                    DataHoraUltimoAcesso = usuario.DataHoraUltimoAcesso,
                    Hash = usuario.Hash,
                    NomeCompleto = usuario.NomeCompleto,
                    NomeUsuario = usuario.NomeUsuario,
                    Perfil = usuario.Perfil,
                    Senha = usuario.Senha
                };

                // When Hash is false, the conversion always runs. When Hash is true, it runs only
                // if Senha is not empty; with Hash true and Senha "", no call is made. With Hash
                // true and Senha null, reading Length throws and the method returns false.
                if (!usuarioGravar.Hash)
                {
                    usuarioGravar.convertSenhaEmHash();
                }
                else
                {
                    if (usuarioGravar.Hash && usuarioGravar.Senha.Length > 0)
                    {
                        usuarioGravar.convertSenhaEmHash();
                    }
                }

                string logObjeto = "";

                // Only an existing user (CodigoUsuario > 0) gets a snapshot of its stored state
                // taken before the save. A new user is logged with an empty string.
                if (View.Usuario != null && View.Usuario.CodigoUsuario > 0)
                {
                    ADM_UsuarioDTO retorno = usuarioDAO.retornaPorCodigo(View.Usuario.CodigoUsuario);

                    if (retorno != null && retorno.CodigoUsuario > 0)
                    {
                        logObjeto = RetornaLogObjeto(retorno);
                    }
                }

                usuarioDAO.salvarOuAtualizar(usuarioGravar);
                // The log gets the copy as saved, after any password conversion, not View.Usuario.
                GravarLog(usuarioGravar, UsuarioLogado.NomeUsuario, "CADASTRO - USUARIO", logObjeto, false);
                RetornaListaUsuario();
                // The edited user is cleared only on success; after a failure View.Usuario keeps
                // the input.
                View.Usuario = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

        public bool ExcluirUsuario()
        {
            try
            {
                usuarioDAO.excluir(View.Usuario);
                // Logged with an empty snapshot and the final flag set to true, the same flag the
                // other delete paths in these files pass.
                GravarLog(View.Usuario, UsuarioLogado.NomeUsuario, "CADASTRO - USUARIO", "", true);
                RetornaListaUsuario();
                View.Usuario = null;
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return false;
            }
        }

        public void RetornaListaPerfis()
        {
            View.ListaPerfis = perfilDAO.retornaTodos().ToList();
        }
    }
}
