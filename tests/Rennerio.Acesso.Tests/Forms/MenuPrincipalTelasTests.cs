/*
 * Saves a block, a unit, a person, a vehicle and a terminal that share one marker string. It then
 * maps a display name to a factory for each screen, passing those records to the constructors that
 * need one. All factories go through Telas.Abrir inside one Telas.Rodar call, so every form is
 * built, shown, pumped and closed on the same STA thread while that thread's timer answers message
 * boxes. Abrir gives null for a clean screen and a "name: error" line otherwise. The non-null
 * lines are gathered and the test fails once with all of them, so one broken screen does not hide
 * the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.WindowsForms;
using Rennerio.Acesso.WindowsForms.Monitoramento;
using Rennerio.Acesso.WindowsForms.Monitoramento.Cadastros;
using Rennerio.Acesso.WindowsForms.Monitoramento.Consultas;
using Rennerio.Acesso.WindowsForms.Monitoramento.Movimentacoes;
using Rennerio.Acesso.WindowsForms.Processador.Cadastros;
using Rennerio.Acesso.WindowsForms.Processador.Consultas;
using Rennerio.Acesso.WindowsForms.Processador.Movimentacoes;
using Xunit;
using static Rennerio.Acesso.Framework.Util;

namespace Rennerio.Acesso.Tests.Forms
{
    // Every screen the client's main menu (WindowsForms.frmMenuPrincipal) opens, built with the arguments its
    // handler passes; the person, vehicle, unit, block and terminal a handler first picks in a list come from the
    // database. The report screens are opened, queried and checked by RelatoriosTelasTests.
    public class MenuPrincipalTelasTests
    {
        /// <summary>
        /// Passes only when each factory in the table yields a form that opens, loads and closes
        /// with no exception thrown and none reaching Application.ThreadException, which Rodar
        /// routes into Abrir's error list.
        /// </summary>
        [Fact]
        public void CadaTelaDoMenuAbreEFechaSemErro()
        {
            // Called before any DAO write here, as the other tests in these files do.
            Operador.Entrar();
            // One string names the block, the unit, the person, the plate and the terminal, and is
            // also set as the Bloco and Unidade of the person and the vehicle, so every record
            // points by text at the block and unit saved here.
            string marca = Operador.Unico("M");
            // The saved block, with the code the DAO returned, goes to frmUnidade(0, bloco);
            // frmUnidade(0, null) opens the same screen with no block.
            var bloco = new APL_BlocoDAO().salvarOuAtualizar(new APL_BlocoDTO(0, marca));
            // Passed to frmEncomenda and frmRecado, which are each built for one unit.
            var unidade = new APL_UnidadeDAO().salvarOuAtualizar(new APL_UnidadeDTO(0, marca) { Bloco = marca });
            // Passed to the frmDispositivo kinds that take a person and to frmTemplate,
            // frmTemplateCatraca and frmTemplateMao.
            var pessoa = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", marca, 0) { Bloco = marca, Unidade = marca });
            // Passed, with a null person, to the three frmDispositivo kinds that take a vehicle.
            var veiculo = new APL_VeiculoDAO().salvarOuAtualizar(new APL_VeiculoDTO { Placa = marca, Bloco = marca, Unidade = marca });
            // The only terminal record in the table, given to frmImportarTemplateControlID; Host
            // and Porta are strings and point at the loopback address.
            var terminal = new PRO_TerminalBiometricoDAO().salvarOuAtualizar(new PRO_TerminalBiometricoDTO { Descricao = marca, Marca = "CONTROLID", Host = "127.0.0.1", Porta = "1" });

            // Each value is a lambda, so a form is constructed only inside Telas.Abrir, whose try
            // block also catches a failing constructor and reports it under the key. Keys are the
            // names in the failure text and must differ, because the indexer form of this
            // initializer overwrites a repeated key and drops the earlier screen without an error.
            var telas = new Dictionary<string, Func<Form>>
            {
                ["frmAlterarBlocoUnidade"] = () => new frmAlterarBlocoUnidade(),
                ["frmBloco"] = () => new frmBloco(),
                ["frmCBloco"] = () => new frmCBloco(),
                ["frmUnidade(bloco)"] = () => new frmUnidade(0, bloco),
                ["frmUnidade"] = () => new frmUnidade(0, null),
                ["frmVaga"] = () => new frmVaga(),
                ["frmCUnidade"] = () => new frmCUnidade(),
                ["frmEncomenda"] = () => new frmEncomenda(unidade),
                ["frmRecado"] = () => new frmRecado(unidade),
                ["frmVisitante"] = () => new frmVisitante(0, ""),
                ["frmCPessoa"] = () => new frmCPessoa(),
                ["frmDispositivo TAG"] = () => new frmDispositivo("TAG", pessoa, null),
                ["frmDispositivo TAG_ZK"] = () => new frmDispositivo("TAG_ZK", pessoa),
                ["frmDispositivo TAG_CONTROLID"] = () => new frmDispositivo("TAG_CONTROLID", pessoa),
                ["frmDispositivo TAG_MIFIRE"] = () => new frmDispositivo("TAG_MIFIRE", pessoa, null),
                ["frmDispositivo QR"] = () => new frmDispositivo("QR", pessoa, null),
                ["frmCVeiculo"] = () => new frmCVeiculo(),
                ["frmDispositivo PASSIVO"] = () => new frmDispositivo("PASSIVO", null, veiculo),
                ["frmDispositivo SEM PARAR"] = () => new frmDispositivo("SEM PARAR", null, veiculo),
                ["frmDispositivo CONTROLE"] = () => new frmDispositivo("CONTROLE", null, veiculo),
                ["frmDispositivoVisitante"] = () => new frmDispositivoVisitante(),
                ["frmTemplate ANVIZ"] = () => new frmTemplate(pessoa, MarcasTermBiometrico.ANVIZ),
                ["frmTemplate VIRDI"] = () => new frmTemplate(pessoa, MarcasTermBiometrico.VIRDI),
                ["frmTemplate CONTROLID"] = () => new frmTemplate(pessoa, MarcasTermBiometrico.CONTROLID),
                ["frmTemplate ZKTECO"] = () => new frmTemplate(pessoa, MarcasTermBiometrico.ZKTECO),
                ["frmTemplate HIKVISION"] = () => new frmTemplate(pessoa, MarcasTermBiometrico.HIKVISION),
                ["frmTemplateCatraca"] = () => new frmTemplateCatraca(pessoa, MarcasCatraca.CONTROLID),
                ["frmTemplateMao"] = () => new frmTemplateMao(pessoa),
                ["frmCTerminais"] = () => new frmCTerminais(),
                ["frmImportarTemplateControlID"] = () => new frmImportarTemplateControlID(terminal),
                ["frmPlacaLinearCtrlEthernet"] = () => new frmPlacaLinearCtrlEthernet(0),
                ["frmPlacaLinearModuloGuarita"] = () => new frmPlacaLinearModuloGuarita(0),
                ["frmPlacaBravas"] = () => new frmPlacaBravas(),
                ["frmTermBiometrico ANVIZ"] = () => new frmTermBiometrico(MarcasTermBiometrico.ANVIZ),
                ["frmTermBiometrico VIRDI"] = () => new frmTermBiometrico(MarcasTermBiometrico.VIRDI),
                ["frmTermBiometrico CONTROLID"] = () => new frmTermBiometrico(MarcasTermBiometrico.CONTROLID),
                ["frmTermBiometrico ZKTECO"] = () => new frmTermBiometrico(MarcasTermBiometrico.ZKTECO),
                ["frmIdemiaMorpho"] = () => new frmIdemiaMorpho(0),
                ["frmDVR"] = () => new frmDVR(MarcasDVR.Intelbras, 0),
                ["frmPorteiroUtech"] = () => new frmPorteiroUtech(),
                ["frmLeitorFacial INTELBRAS"] = () => new frmLeitorFacial("INTELBRAS", 0),
                ["frmLeitorFacial HIKVISION"] = () => new frmLeitorFacial("HIKVISION", 0),
                ["frmLeitorFacial CONTROLID"] = () => new frmLeitorFacial("CONTROLID", 0),
                ["frmLeitorFacial ZKTECO"] = () => new frmLeitorFacial("ZKTECO", 0),
                ["frmAlphaLPR"] = () => new frmAlphaLPR { CodigoCliente = 0 },
                ["frmIntelbrasLPR"] = () => new frmIntelbrasLPR(),
                ["frmCameraIP"] = () => new frmCameraIP(MarcasCameraIP.DAHUA, 0),
                ["frmCatraca"] = () => new frmCatraca(MarcasCatraca.CONTROLID),
                ["frmAntenaUHF CONTROLID"] = () => new frmAntenaUHF(MarcasAntenaUHF.CONTROLID),
                ["frmAntenaUHF SEMPARAR"] = () => new frmAntenaUHF(MarcasAntenaUHF.SEMPARAR),
                ["frmNUCSemParar"] = () => new frmNUCSemParar(),
                ["frmRota"] = () => new frmRota(0),
                ["frmSincronizar"] = () => new frmSincronizar(0),
                ["frmMaquina"] = () => new frmMaquina(),
                ["frmOcorrencia"] = () => new frmOcorrencia(0),
                ["frmSetor"] = () => new frmSetor(),
                ["frmAcionador"] = () => new frmAcionador(0),
                ["frmRamal"] = () => new frmRamal(0),
                ["frmQuadra"] = () => new frmQuadra(),
                ["frmValidaFacial"] = () => new frmValidaFacial(),
                ["frmReferenciaPanico"] = () => new frmReferenciaPanico(0),
                ["frmChat"] = () => new frmChat(),
                ["frmUsuarioAplicativo"] = () => new frmUsuarioAplicativo(),
                ["frmPerfil"] = () => new frmPerfil(),
                ["frmUsuario"] = () => new frmUsuario(),
                ["frmPortaria"] = () => new frmPortaria(),
                ["frmFeriado"] = () => new frmFeriado(),
                ["frmImportador"] = () => new frmImportador(),
                ["frmSobre"] = () => new frmSobre(),
            };

            // One entry per failing screen, each already prefixed with its key.
            var falhas = new List<string>();
            // Select is lazy, so the Abrir calls run while AddRange enumerates it, inside the
            // Rodar lambda and thus on the UI thread. Abrir clears the shared error list first, so
            // each entry holds only its own screen's errors.
            Telas.Rodar(() => falhas.AddRange(telas.Select(t => Telas.Abrir(t.Key, t.Value)).Where(f => f != null)));

            // The message puts every failing screen on its own line; an empty list passes.
            Assert.True(falhas.Count == 0, string.Join(Environment.NewLine, falhas));
        }
    }
}
