using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Cadastros;
using Rennerio.Acesso.Negocios.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.Cadastros;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    // Licenciamento's job through its presenters and LicenciamentoContext (EF6, MySql.Data.Entity) against the
    // licensing database stand-in (stubs/licenciamento-db/start.sh), as the test App.config names it.
    [Collection("Starts")]
    public class LicenciamentoTests : IIntegradorView, IClienteView, IEquipamentoView, IPrincipalView
    {
        public IntegradorDTO Integrador { get; set; }
        public ClienteDTO Cliente { get; set; }
        public EquipamentoDTO Equipamento { get; set; }
        public List<IntegradorDTO> ListaIntegradores { get; set; }
        public List<ClienteDTO> ListaClientes { get; set; }
        public List<EquipamentoDTO> ListaEquipamentos { get; set; }

        [Fact]
        public void SalvaIntegradorClienteEEquipamentoEListaDeNovo()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);

            Integrador = new IntegradorDTO { RazaoSocial = "Integradora " + marca, Endereco = "Rua A, 10", Telefone1 = "5133334444" };
            // The presenters print what they catch (Debug.Print): it goes into the failure message. Other tests'
            // threads may print too: the writer is synchronized and read under its lock.
            var texto = new System.IO.StringWriter();
            var impresso = System.IO.TextWriter.Synchronized(texto);
            var ouvinte = new System.Diagnostics.TextWriterTraceListener(impresso);
            System.Diagnostics.Trace.Listeners.Add(ouvinte);
            bool salvo = new IntegradorNegocios(this).SalvarOuAtualizarIntegrador(true);
            System.Diagnostics.Trace.Listeners.Remove(ouvinte);
            if (!salvo) lock (impresso) Assert.True(salvo, texto.ToString());
            Assert.True(Integrador.CodigoIntegrador > 0);
            Assert.Contains(ListaIntegradores, i => i.CodigoIntegrador == Integrador.CodigoIntegrador && i.RazaoSocial == "Integradora " + marca);

            Cliente = new ClienteDTO { CodigoIntegrador = Integrador.CodigoIntegrador, RazaoSocial = "Condomínio " + marca, Endereco = "Av. B, 20" };
            Assert.True(new ClienteNegocios(this).SalvarOuAtualizarCliente(true));
            Assert.True(Cliente.CodigoCliente > 0);

            Equipamento = new EquipamentoDTO { CodigoCliente = Cliente.CodigoCliente, CodigoIntegrador = Integrador.CodigoIntegrador, SerialPlacaMae = "MB-" + marca, SerialProcessador = "CPU-" + marca, IPEndPoint = "127.0.0.1:7550", Descricao = "Portaria" };
            Assert.True(new EquipamentoNegocios(this).SalvarOuAtualizarEquipamento(true));
            Assert.Equal("MB-" + marca, Assert.Single(ListaEquipamentos).SerialPlacaMae);

            // frmPrincipal's presenter finds them again from a new context.
            var principal = new PrincipalNegocios(this);
            Assert.Equal("Integradora " + marca, principal.RetornaIntegrador(Integrador.CodigoIntegrador).RazaoSocial);
            Assert.Equal("Condomínio " + marca, principal.RetornaCliente(Cliente.CodigoCliente, Integrador.CodigoIntegrador).RazaoSocial);
            Assert.Equal("CPU-" + marca, Assert.Single(principal.RetornaListaDeEquipamento()).SerialProcessador);
            Assert.Contains(principal.RetornaListaDeCliente(), c => c.CodigoCliente == Cliente.CodigoCliente);
        }
    }
}
