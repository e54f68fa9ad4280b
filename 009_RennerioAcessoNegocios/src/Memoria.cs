/*
 * Process-wide static store for the logged user and the allowed screens list.
 */
using Rennerio.Acesso.Classes;

public static class Memoria
{
    public static ADM_UsuarioDTO usuarioLogado { get; set; }
    public static string telasPermitidas { get; set; }
}
