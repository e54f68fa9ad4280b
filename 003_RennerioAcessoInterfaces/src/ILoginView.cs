/*
 * Login contract: user and password can be read and written, while Mensagem can only be written.
 */
namespace Rennerio.Acesso.Interfaces
{
    public interface ILoginView
    {
        string Usuario { get; set; }

        string Senha { get; set; }

        string Mensagem { set; }
    }
}
