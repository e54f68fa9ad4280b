/*
 * Writes one row through the DAOs for each source the report screens read, each carrying the
 * marker string m in a text field and every date set to the run's current time. Each report is
 * then opened through Telas.Abrir on one UI thread. Screens that query on a button are driven
 * through Consultar, a few after a filter control is set, while those given a null step must fill
 * their grid on load alone. A screen passes when it throws nothing and some row bound to one of
 * its grids has a public property containing m. Two narrower tests trace the hour filter of the
 * access report and the month check of the active persons report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.WindowsForms.Monitoramento.Relatorios;
using Xunit;

namespace Rennerio.Acesso.Tests.Forms
{
    // Each of the 21 report screens of the client menu runs its query (its load or its CONSULTAR button)
    // on rows the test wrote through the product's DAOs, and its grid binds those rows.
    public class RelatoriosTelasTests
    {
        /// <summary>
        /// Fails listing every report that threw or whose grids held no row with m.
        /// </summary>
        [Fact]
        public void CadaRelatorioListaOsDadosGravados()
        {
            Operador.Entrar();
            string m = Operador.Unico("R");
            // One value for every date field, so all rows fall at the moment of the run, since the
            // reports driven by Consultar are queried with whatever dates their own controls hold
            // on opening.
            var agora = DateTime.Now;
            // Kept for its CodigoPessoa, which the block history and device rows below refer to;
            // together with the next two rows it gives one person for each frmRPessoas kind.
            var pessoa = new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("MORADOR", "MORADOR " + m, 0) { DataCadastro = agora });
            new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("AUTORIZADO", "AUTORIZADO " + m, 0) { DataCadastro = agora });
            new APL_PessoaDAO().salvarOuAtualizar(new APL_PessoaDTO("FUNCIONARIO", "FUNCIONARIO " + m, 0) { DataCadastro = agora });
            // Its CodigoVisitante links the visit and facial status rows and is later put into
            // luVisitante of frmRVisitanteFacialStatus.
            var visitante = new APL_VisitanteDAO().salvarOuAtualizar(new APL_VisitanteDTO { Nome = "VISITANTE " + m, Documento = m });
            new APL_VisitaDAO().salvarOuAtualizar(new APL_VisitaDTO { CodigoVisitante = visitante.CodigoVisitante, NomeVisitante = visitante.Nome, Status = "A", DataHoraChegou = agora, DataHoraSaiu = agora });
            new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO { NomePessoa = "ACESSO " + m, DataHora = agora, DataHoraGerou = agora, TipoEquipamento = "CONTROLID" });
            new ADM_LOGDAO().salvarOuAtualizar(new ADM_LOGDTO { NomeTela = "LOG " + m, NomeUsuario = "TESTE", DataHora = agora });
            new ADM_NotificacaoDAO().salvarOuAtualizar(new ADM_NotificacaoDTO { Titulo = "NOTIFICACAO " + m, Status = "A", DataCriacao = agora, DataEncerramento = agora });
            // Tied to pessoa by CodigoPessoa, with m only in Motivo.
            new ADM_HistoricoBloqueioDAO().salvarOuAtualizar(new ADM_HistoricoBloqueioDTO { Motivo = "BLOQUEIO " + m, CodigoPessoa = pessoa.CodigoPessoa, Status = "BLOQUEADO", Detalhes = "", AlteradoPor = "TESTE", DataCadastro = agora });
            new APL_VisitanteFacialStatusDAO().salvarOuAtualizar(new APL_VisitanteFacialStatusDTO { CodigoVisitante = visitante.CodigoVisitante, Status = "FACIAL " + m, DescricaoLeitorFacial = m, Log = "" });
            // The unit and the vehicle carry m as their name and plate rather than in a longer
            // text.
            new APL_UnidadeDAO().salvarOuAtualizar(new APL_UnidadeDTO(0, m));
            new APL_VeiculoDAO().salvarOuAtualizar(new APL_VeiculoDTO { Placa = m, Marca = "MARCA", Modelo = "MODELO" });
            new APL_PetDAO().salvarOuAtualizar(new APL_PetDTO { Nome = "PET " + m });
            new APL_BicicletaDAO().salvarOuAtualizar(new APL_BicicletaDTO { Descricao = "BICICLETA " + m });
            new APL_RamalDAO().salvarOuAtualizar(new APL_RamalDTO { Descricao = "RAMAL " + m, Ramal = "1" });
            new APL_LoteDAO().salvarOuAtualizar(new APL_LoteDTO { Lote = m, NomeProprietario = "PROPRIETARIO " + m });
            new APL_EncomendaDAO().salvarOuAtualizar(new APL_EncomendaDTO { Descricao = "ENCOMENDA " + m, Status = "A", DataEntrada = agora, DataRetirada = agora });
            new APL_VagaDAO().salvarOuAtualizar(new APL_VagaDTO { Descricao = "VAGA " + m });
            new APL_RecadoDAO().salvarOuAtualizar(new APL_RecadoDTO { Titulo = "RECADO " + m, Status = "A", DataHoraGerou = agora });
            // Every date of the device row is agora, both ends of its validity included.
            new APL_DispositivoDAO().salvarOuAtualizar(new APL_DispositivoDTO { Code = m, Descricao = "DISPOSITIVO " + m, Tipo = "TAG", CodigoPessoa = pessoa.CodigoPessoa, DataCadastro = agora, DataUso = agora, DataValidadeInicial = agora, DataValidadeFinal = agora });

            // Each entry holds the name used in failures, the factory, and the step run after
            // load, which is null when loading alone must fill the grid. frmRVisitanteFacialStatus
            // first gets the saved visitor in its lookup, and frmRControleCadastros has
            // ckSemBiometria ticked, so some person with m must pass that filter.
            // frmRPesssoasAtivas gets cbxMeses index Month - 1, the current month when index 0 is
            // January: in July that is 7 - 1 = 6.
            var relatorios = new List<(string, Func<Form>, Action<Form>)>
            {
                ("frmRAcessos", () => new frmRAcessos(), Consultar),
                ("frmRAcessosFiltros", () => new frmRAcessosFiltros(), Consultar),
                ("frmRVisitas", () => new frmRVisitas(), Consultar),
                ("frmRLogs", () => new frmRLogs(), Consultar),
                ("frmRNotificacoes", () => new frmRNotificacoes(), Consultar),
                ("frmRHistoricoBloqueios", () => new frmRHistoricoBloqueios(), Consultar),
                ("frmRVisitanteFacialStatus", () => new frmRVisitanteFacialStatus(), f => { Telas.Campo<LookUpEdit>(f, "luVisitante").EditValue = visitante.CodigoVisitante; Consultar(f); }),
                ("frmRUnidades", () => new frmRUnidades(), null),
                ("frmRPessoas MORADOR", () => new frmRPessoas("MORADOR"), null),
                ("frmRPessoas AUTORIZADO", () => new frmRPessoas("AUTORIZADO"), null),
                ("frmRPessoas FUNCIONARIO", () => new frmRPessoas("FUNCIONARIO"), null),
                ("frmRVeiculos", () => new frmRVeiculos(), null),
                ("frmRPets", () => new frmRPets(), null),
                ("frmRBicicletas", () => new frmRBicicletas(), null),
                ("frmRVisitantes", () => new frmRVisitantes(), null),
                ("frmRRamais", () => new frmRRamais(), null),
                ("frmRLote", () => new frmRLote(), null),
                ("frmREncomenda", () => new frmREncomenda(), null),
                ("frmRVagas", () => new frmRVagas(), null),
                ("frmRRecados", () => new frmRRecados(), null),
                ("frmRDispositivo", () => new frmRDispositivo(), null),
                ("frmRControleCadastros", () => new frmRControleCadastros(), f => { Telas.Campo<CheckEdit>(f, "ckSemBiometria").Checked = true; Consultar(f); }),
                ("frmRPesssoasAtivas", () => new frmRPesssoasAtivas(), f => { Telas.Campo<ComboBoxEdit>(f, "cbxMeses").SelectedIndex = DateTime.Now.Month - 1; Consultar(f); }),
            };

            var falhas = new List<string>();
            Telas.Rodar(() =>
            {
                // Screens run in list order, and one that fails does not stop those after it,
                // since Abrir catches its exceptions.
                foreach (var (nome, cria, consulta) in relatorios)
                {
                    // Reset for each screen; it stays false if the step throws before the rows are
                    // read.
                    bool listou = false;
                    // The step runs the query when there is one, then looks through every grid's
                    // bound rows with Contem, which turns each public property into text and
                    // searches it for m.
                    string erro = Telas.Abrir(nome, cria, f => { consulta?.Invoke(f); listou = Telas.Linhas(f).Any(l => Telas.Contem(l, m)); });
                    // An error message wins over the not-listed message, so a screen that threw is
                    // reported once, with its exception.
                    if (erro != null || !listou) falhas.Add(erro ?? nome + ": não listou os dados gravados");
                }
            });

            // Passes only with no failure at all; otherwise every failing report is on its own
            // line.
            Assert.True(falhas.Count == 0, string.Join(Environment.NewLine, falhas));
        }

        // "Filtrar pelo horário" with no weekday ticked lists, over two days, each day's rows within the hours only.
        [Fact]
        public void AcessosComFiltroPeloHorarioListaCadaDiaNasHoras()
        {
            // Logs in before the access rows below are written.
            Operador.Entrar();
            string m = Operador.Unico("H");
            // Midnight of a fixed past day, so AddHours gives times within that day.
            var dia = new DateTime(2020, 3, 2);
            // DENTRO at 11.5 hours is 11:30 and FORA at 13.5 hours is 13:30; both names carry m.
            foreach (var (nome, hora) in new[] { ("DENTRO ", 11.5), ("FORA ", 13.5) })
                new PRO_AcessosDAO().salvarOuAtualizar(new PRO_AcessosDTO { NomePessoa = nome + m, DataHora = dia.AddHours(hora), DataHoraGerou = dia.AddHours(hora), TipoEquipamento = "CONTROLID" });
            var nomes = new List<string>();
            Telas.Rodar(() => Assert.Null(Telas.Abrir("frmRAcessosFiltros", () => new frmRAcessosFiltros(), f =>
            {
                // The start is 15:00 of the day, later than both rows, so the 11:30 row is listed
                // only if the date range counts whole days and the hour window is applied on its
                // own, which is what the test expects.
                Telas.Campo<DateEdit>(f, "dtInicial").DateTime = dia.AddHours(15); // dates picked on a screen opened at 15:00
                Telas.Campo<DateEdit>(f, "dtFinal").DateTime = dia.AddDays(1).AddHours(15);
                // Ticked with no weekday checkbox set, the state this test covers.
                Telas.Campo<CheckEdit>(f, "ckFiltrarHorario").Checked = true;
                // Window from 11:00 to 12:00: 11:30 falls inside it and 13:30 outside.
                Telas.Campo<TimeEdit>(f, "tmHoraInicial").Time = dia.AddHours(11);
                Telas.Campo<TimeEdit>(f, "tmHoraFinal").Time = dia.AddHours(12);
                Consultar(f);
                // Only names with m are kept, so rows written by other tests or runs in the same
                // tables are ignored; Cast throws if the grid binds anything other than
                // PRO_AcessosDTO.
                nomes = Telas.Linhas(f).Cast<PRO_AcessosDTO>().Select(a => a.NomePessoa).Where(n => n.Contains(m)).ToList();
            })));
            // An exact one-element sequence, so a listed FORA row or a DENTRO row shown twice both
            // fail.
            Assert.Equal(new[] { "DENTRO " + m }, nomes);
        }

        // A person registered in January and removed in June was active in March: March's list shows them.
        [Fact]
        public void PessoasAtivasListaQuemFoiExcluidoDepoisDoMes()
        {
            // Logs in before the status row below is written.
            Operador.Entrar();
            string m = Operador.Unico("E");
            // The previous year, which the test selects as index 1 of cbxAno.
            int ano = DateTime.Now.Year - 1;
            // The row goes straight into the source this report reads, registered in the first
            // month and excluded in the sixth month of that year.
            new APL_SituacaoCadastralDAO().salvarOuAtualizar(new APL_SituacaoCadastralDTO { NomePessoa = "EXCLUIDO " + m, TipoCadastro = "MORADOR", DataCadastroPessoa = new DateTime(ano, 1, 15), DataExclusao = new DateTime(ano, 6, 10) });
            bool listou = false;
            Telas.Rodar(() => Assert.Null(Telas.Abrir("frmRPesssoasAtivas", () => new frmRPesssoasAtivas(), f =>
            {
                // Index 1 selects the year stored in ano.
                Telas.Campo<ComboBoxEdit>(f, "cbxAno").SelectedIndex = 1;
                // Index 2 is March, between the registration month and the exclusion month, so the
                // person was still active in it.
                Telas.Campo<ComboBoxEdit>(f, "cbxMeses").SelectedIndex = 2;
                Consultar(f);
                // Listed when any bound row has a property containing m.
                listou = Telas.Linhas(f).Any(l => Telas.Contem(l, m));
            })));
            Assert.True(listou, "março não listou quem foi excluído em junho");
        }

        /// <summary>
        /// Invokes btnConsultar_Click by reflection with a null sender and EventArgs.Empty; a
        /// throwing handler surfaces as TargetInvocationException, which Telas.Abrir unwraps before
        /// reporting.
        /// </summary>
        static void Consultar(Form f) => Telas.Clicar(f, "btnConsultar_Click");
    }
}
