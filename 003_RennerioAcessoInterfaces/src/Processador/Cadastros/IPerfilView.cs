/*
 * Profile contract: the current profile can be read and written, while the profile list can only
 * be written.
 */
using Rennerio.Acesso.Classes;
using System.Collections.Generic;

namespace Rennerio.Acesso.Interfaces.Processador.Cadastros
{
    public interface IPerfilView
    {
        ADM_PerfilDTO Perfil { get; set; }

        List<ADM_PerfilDTO> ListaPerfil { set; }
    }
}
