/*
 * Authenticates the user typed into the login view against stored users and creates baseline
 * records. Login first ensures a system user exists, then checks the typed credentials. On failure
 * it puts a message on the view; on success it sets UsuarioLogado. Passwords stored in plain text
 * are converted to a hash on their first successful login.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework;
using Rennerio.Acesso.Interfaces;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios
{
    public class LoginNegocios : Base<ILoginView>
    {
        #region DAO
        readonly ADM_UsuarioDAO usuarioDAO;
        readonly APL_RotaDAO rotaDAO;
        #endregion

        public LoginNegocios(ILoginView view)
            : base(view)
        {
            usuarioDAO = new ADM_UsuarioDAO();
            rotaDAO = new APL_RotaDAO();
        }

        public bool Login()
        {
            //Variavel criada diferente para arrumar usuario master com senha criptografada
            ADM_UsuarioDTO usuario = null; 
            // Runs on every call, before any credential check, and saves a system user whenever
            // none is found.
            usuario = usuarioDAO.retornaUsuarioSistema();
            if (usuario == null)
                usuarioDAO.salvarOuAtualizar(new ADM_UsuarioDTO("Master", "SYSTEM_PASSWORD_HASH_PLACEHOLDER", "SISTEMA", null, true));

            try
            {
                // Both fields must be non-empty. A null value throws here, and the exception goes
                // to the catch.
                if (this.View.Usuario.Length > 0 && this.View.Senha.Length > 0)
                {
                    usuario = this.usuarioDAO.retornaPorUsuario(this.View.Usuario);
                    if (usuario != null)
                    {
                        // The Hash flag picks the check: hashed passwords go through
                        // Util.VerifyHash, and plain ones use an exact, case-sensitive comparison.
                        if (usuario.Hash)
                        {
                            if (!Util.VerifyHash(this.View.Senha, usuario.Senha))
                            {
                                this.View.Mensagem = "Senha não confere.";
                                return false;
                            }
                            else
                            {
                                this.UsuarioLogado = usuario;
                                return true;
                            }
                        }
                        else
                        {
                            if (usuario.Senha.Equals(this.View.Senha))
                            {
                                // After a plain-text match, the password is converted and saved,
                                // so the next login takes the hashed branch.
                                usuario.convertSenhaEmHash();
                                this.usuarioDAO.salvarOuAtualizar(usuario);
                                this.UsuarioLogado = usuario;
                                return true;
                            }
                            else
                            {
                                this.View.Mensagem = "Senha não confere.";
                                return false;
                            }
                        }
                    }
                    else
                    {
                        this.View.Mensagem = "Usuário não foi localizado.";
                        return false;
                    }
                }
                else
                {
                    this.View.Mensagem = "Digite o usuário e senha primeiro.";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Unlike wrong credentials, which only set a view message, exceptions are logged
                // and then propagate to the caller.
                Debug.Print(ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Verifica se existe a rota geral, que é rota obrigatória, e a cria caso não exista
        /// </summary>
        public void ValidaRotaGeral()
        {
            // Safe to call repeatedly, because the route is created only when the lookup for
            // number 1 returns null.
            var rotaGeral = rotaDAO.retornaPorNumero(1);
            if (rotaGeral == null)
            {
                rotaGeral = new APL_RotaDTO(1, "GERAL");
                rotaDAO.salvarOuAtualizar(rotaGeral);
            }
        }
    }
}
