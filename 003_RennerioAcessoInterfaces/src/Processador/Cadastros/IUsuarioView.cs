/*
 * User contract: the current user can be read and written, while the user and profile lists can
 * only be pushed in.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IUsuarioView
    {
        List<ADM_UsuarioDTO> ListaUsuarios { set; }

        ADM_UsuarioDTO Usuario { get; set; }

        List<ADM_PerfilDTO> ListaPerfis { set; }
    }
}
