/*
 * Tests login against users saved through UsuarioNegocios or straight through the DAOs. The checks
 * cover the messages LoginNegocios writes to the view, the logged-in user it leaves in
 * Memoria.usuarioLogado, how it matches profile screen names, and what the user log keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.Negocios.Processador.Cadastros;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class LoginNegociosTests
    {
        class UsuarioViewFalsa : IUsuarioView
        {
            public List<ADM_UsuarioDTO> ListaUsuarios { get; set; }
            public ADM_UsuarioDTO Usuario { get; set; }
            public List<ADM_PerfilDTO> ListaPerfis { get; set; }
        }

        [Fact]
        public void UsuarioCadastradoEntraComASenhaCertaENaoComOutra()
        {
            Operador.Entrar();
            string nome = Operador.Unico("PORTEIRO");
            var cadastro = new UsuarioViewFalsa { Usuario = new ADM_UsuarioDTO { NomeUsuario = nome, Senha = "1234", NomeCompleto = "Porteiro" } };
            Assert.True(new UsuarioNegocios(cadastro).SalvarOuAtualizarUsuario());
            // The listed user's Senha differs from the typed "1234", so the list does not hold the
            // password as typed.
            Assert.Contains(cadastro.ListaUsuarios, u => u.NomeUsuario == nome && u.Senha != "1234");

            var login = new LoginViewFalsa { Usuario = nome, Senha = "4321" };
            Assert.False(new LoginNegocios(login).Login());
            Assert.Equal("Senha não confere.", login.Mensagem);

            login.Senha = "1234";
            Assert.True(new LoginNegocios(login).Login());
            Assert.Equal(nome, Memoria.usuarioLogado.NomeUsuario);
        }

        [Fact]
        public void PerfilSoComUmaTelaNaoLiberaATelaDeNomeContidoNela()
        {
            // The permission list is semicolon-separated with a trailing semicolon.
            var perfil = new ADM_PerfilDAO().salvarOuAtualizar(new ADM_PerfilDTO { Descricao = Operador.Unico("PERFIL "), TelasComPermissao = "UNIDADE - MORADOR;RELATÓRIOS - ACESSOS COM FILTRO;" });
            string nome = Operador.Unico("PORTEIRO");
            new ADM_UsuarioDAO().salvarOuAtualizar(new ADM_UsuarioDTO(nome, "portaria", "Porteiro", perfil, false));
            var login = new LoginNegocios(new LoginViewFalsa { Usuario = nome, Senha = "portaria" });
            Assert.True(login.Login());

            Assert.True(login.ValidaPermiteAcessoTela("UNIDADE - MORADOR"));
            // "UNIDADE" and "RELATÓRIOS - ACESSOS" are the starts of listed entries, so a screen
            // is allowed only when a whole entry matches it.
            Assert.False(login.ValidaPermiteAcessoTela("UNIDADE"));
            Assert.False(login.ValidaPermiteAcessoTela("RELATÓRIOS - ACESSOS"));
        }

        [Fact]
        public void UsuarioDesconhecidoNaoEntra()
        {
            var login = new LoginViewFalsa { Usuario = Operador.Unico("NINGUEM"), Senha = "1234" };
            Assert.False(new LoginNegocios(login).Login());
            Assert.Equal("Usuário não foi localizado.", login.Mensagem);
        }

        [Fact]
        public void LogDoCadastroDeUsuarioNaoTrazASenhaAberta()
        {
            Operador.Entrar();
            string nome = Operador.Unico("PORTEIRO"), senha = Operador.Unico("SENHA");
            // The search window runs from one second before the save to one second after it.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            var cadastro = new UsuarioViewFalsa { Usuario = new ADM_UsuarioDTO { NomeUsuario = nome, Senha = senha, NomeCompleto = "Porteiro" } };
            Assert.True(new UsuarioNegocios(cadastro).SalvarOuAtualizarUsuario());

            // The newline after the name keeps a longer user name with the same start from
            // matching.
            var log = new ADM_LOGDAO().retornaEntreDatas(antes, DateTime.Now.AddSeconds(1)).Single(l => l.NomeTela == "CADASTRO - USUARIO" && l.Depois.Contains("NomeUsuario: " + nome + Environment.NewLine));
            Assert.DoesNotContain(senha, log.Depois);
        }
    }
}
