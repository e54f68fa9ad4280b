// Test helper: signs an operator in through LoginNegocios, as the client's start does before any screen opens,
// so the presenters have the logged-in user they write their logs under.
using System;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    class LoginViewFalsa : ILoginView
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Mensagem { get; set; }
    }

    static class Operador
    {
        const string Nome = "OPERADOR_TESTES";
        const string Senha = "senha-operador";

        // A user row whose password is not hashed yet is accepted once and hashed by the login itself.
        public static void Entrar()
        {
            var dao = new ADM_UsuarioDAO();
            if (dao.retornaPorUsuario(Nome) == null)
                dao.salvarOuAtualizar(new ADM_UsuarioDTO(Nome, Senha, "Operador dos testes", null, false));
            var view = new LoginViewFalsa { Usuario = Nome, Senha = Senha };
            Assert.True(new LoginNegocios(view).Login(), view.Mensagem);
        }

        public static string Unico(string prefixo) => prefixo + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
    }
}
