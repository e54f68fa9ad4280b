/*
 * Drives the access-profile screen. It lists all profiles, saves or updates the profile held in
 * IPerfilView.Perfil, and deletes it. Each change goes through ADM_PerfilDAO, is audited with
 * GravarLog, reloads View.ListaPerfil and clears View.Perfil. Failures are caught and reported
 * through a false return rather than thrown.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class PerfilNegocios : Base<IPerfilView>
    {
        private readonly ADM_PerfilDAO perfilDAO;
        public PerfilNegocios(IPerfilView view) : base(view)
        {
            perfilDAO = new ADM_PerfilDAO();
        }

        /// <summary>
        /// Unlike save and delete, a load failure here raises Debug.Fail, which shows an assertion
        /// dialog in debug builds. View.ListaPerfil keeps its previous value.
        /// </summary>
        public void RetornaListaPerfils()
        {
            try
            {
                View.ListaPerfil = perfilDAO.retornaTodos().ToList();
            }
            catch (Exception pexc)
            {
                Debug.Fail(pexc.Message);
            }
        }

        public bool SalvarOuAtualizarPerfil()
        {
            try
            {

                var log = "";
                // A snapshot is taken only for an existing profile (CodigoPerfil above zero) and
                // before the DAO writes. For example, CodigoPerfil 3 logs the stored profile 3 as
                // it was before the edit.
                if (View.Perfil != null && View.Perfil.CodigoPerfil > 0)
                {
                    var objAntigo = perfilDAO.retornaPorCodigo(View.Perfil.CodigoPerfil);
                    if (objAntigo != null && objAntigo.CodigoPerfil > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                perfilDAO.salvarOuAtualizar(View.Perfil);
                GravarLog(View.Perfil, UsuarioLogado.NomeUsuario, "CADASTRO - PERFIL", log, false);
                // RetornaListaPerfils has its own try/catch, so a reload failure cannot turn a
                // completed save into a false return.
                RetornaListaPerfils();
                View.Perfil = null;

                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirPerfil()
        {
            try
            {
                perfilDAO.excluir(View.Perfil);
                // Deletions pass an empty prior snapshot and true as the last GravarLog argument;
                // saves pass the snapshot and false.
                GravarLog(View.Perfil, UsuarioLogado.NomeUsuario, "CADASTRO - PERFIL", "", true);
                RetornaListaPerfils();
                View.Perfil = null;
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }
    }

}
