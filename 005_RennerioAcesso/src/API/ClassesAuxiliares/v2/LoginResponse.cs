/*
 * Answer of a successful login: the JWT, already prefixed with "Bearer ".
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.v2
{
    public class LoginResponse
    {
        public string Token { get; set; }

        public static LoginResponse newToken(string token)
        {
            return new LoginResponse { Token = token };
        }
    }
}
