/*
 * Checks that parameters survive a round trip. RetornaParametro loads them into the view, the
 * client name is changed and SalvarOuAtualizarParametro saves it. A second view with a new
 * presenter then loads the same name back.
 */
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Xunit;

namespace Rennerio.Acesso.Tests
{
    public class ConfiguracaoInicialNegociosTests
    {
        class ConfiguracaoInicialViewFalsa : IConfiguracaoInicialView
        {
            public ADM_ParametroDTO Parametros { get; set; }
            public PRO_PCClientDTO PCClient { get; set; }
            public List<PRO_PCClientDTO> ListaPCClient { get; set; }
        }

        [Fact]
        public void ParametroSalvoVoltaNaProximaAbertura()
        {
            // Parametros starts null on the fake view, so RetornaParametro must fill it before the
            // name is set.
            var view = new ConfiguracaoInicialViewFalsa();
            new ConfiguracaoInicialNegocios(view).RetornaParametro();
            string nome = Operador.Unico("Condominio ");
            view.Parametros.NomeCliente = nome;
            Assert.True(new ConfiguracaoInicialNegocios(view).SalvarOuAtualizarParametro());

            var reaberta = new ConfiguracaoInicialViewFalsa();
            new ConfiguracaoInicialNegocios(reaberta).RetornaParametro();
            Assert.Equal(nome, reaberta.Parametros.NomeCliente);
        }
    }
}
