/*
 * Body of POST api/v2/autenticacao/login: the resident's user name and password.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.v2
{
    public class LoginRequest
    {
        public string Usuario { get; set; }

        public string Senha { get; set; }
    }
}
