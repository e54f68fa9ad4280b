/*
 * Queries users: the fixed system account, a single user by login name, or every user except the
 * one named "MASTER".
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_UsuarioDAO : DataObject<ADM_UsuarioDTO>
    {
        /// <summary>
        /// All three fields must match: NomeUsuario "Master", NomeCompleto "SISTEMA", and one of
        /// two fixed Senha values. It throws if more than one row matches and returns null if none
        /// does.
        /// </summary>
        public ADM_UsuarioDTO retornaUsuarioSistema()
        {
            return Sessao.QueryOver<ADM_UsuarioDTO>()
                .Where(w =>
                    w.NomeUsuario == "Master" &&
                    (w.Senha == "SYSTEM_PASSWORD_PLACEHOLDER" || w.Senha == "SYSTEM_PASSWORD_HASH_PLACEHOLDER") &&
                    w.NomeCompleto == "SISTEMA"
                ).SingleOrDefault();
        }

        /// <summary>
        /// Requires an exact name match. It throws when the name is not unique and returns null
        /// when the name is absent.
        /// </summary>
        public ADM_UsuarioDTO retornaPorUsuario(string nomeUsuario)
        {
            return Sessao.QueryOver<ADM_UsuarioDTO>()
                .Where(w => w.NomeUsuario == nomeUsuario)
                .SingleOrDefault();
        }

        /// <summary>
        /// Excludes "MASTER" in capitals, while retornaUsuarioSistema looks for "Master". Whether
        /// that row is excluded depends on the column's collation. Rows with a null NomeUsuario
        /// also fail the comparison.
        /// </summary>
        public List<ADM_UsuarioDTO> retornaListaSemOMaster()
        {
            return Sessao.QueryOver<ADM_UsuarioDTO>()
                .Where(w => w.NomeUsuario != "MASTER")
                .List().ToList();
        }

    }
}
