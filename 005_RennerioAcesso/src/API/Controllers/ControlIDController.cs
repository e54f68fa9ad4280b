/*
 * Receives HTTP callbacks from access-control devices and turns them into access rows, alarm
 * events, visit updates and turnstile replies. Log notifications posted to dao are deserialized
 * and passed to RetornoControlID. It finds the sending device by serial, resolves the person,
 * visitor or vehicle in the first log entry, and saves an access row or an alarm event. NovoAcesso
 * and catra_event share per-person turnstile state: NovoAcesso picks the rotation to allow and
 * toggles CatraEmUso, and catra_event toggles it back when a passage is abandoned. Visitor cards
 * go through ConvertHexaToFacilityCode, whose facility and code pair locates the card device and
 * its open visit.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Enum;
using Rennerio.Acesso.API.ClassesAuxiliares;
using static Rennerio.Acesso.API.ClassesAuxiliares.UtilAcionamento.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Framework;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NHibernate;
using System.Threading;

namespace Rennerio.Acesso.API.Controllers
{
    /// <summary>
    /// Each route template expands [action] to the method name, so dao answers at
    /// api/notification/dao, api/controlid/notifications/dao and the other prefixes. The bare
    /// "api/" template is the base for the actions that declare their own .fcgi route. IgnoreApi
    /// keeps the controller out of the generated API description.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/notification/[action]")]
    [Route("api/controlid/notification/[action]")]
    [Route("api/notifications/[action]")]
    [Route("api/controlid/notifications/[action]")]
    [Route("api/")]
    [ApiController]
    public class ControlIDController : ControllerBase
    {
        /// <summary>
        /// Every repository below is created in the constructor over the same injected ISession, so
        /// reads and saves made through different repositories in one request share that session.
        /// </summary>
        private readonly PRO_TerminalBiometricoRepository terminalBiometricoRepository;
        private readonly PRO_LeitorFacialRepository leitorFacialRepository;
        private readonly PRO_CatracaRepository catracaRepository;
        private readonly PRO_AntenasRepository antenasRepository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly APL_VisitaRepository visitaRepository;
        private readonly APL_VisitanteRepository visitanteRepository;
        private readonly APL_VisitanteFacialRepository visitanteFacialRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly APL_EventoRepository eventoRepository;
        private readonly APL_DispositivoRepository dispositivoRepository;
        private readonly ADM_ParametroRepository parametrosRepository;
        /// <summary>
        /// First parameter row, loaded once per controller instance; HabilitaLogWindows and
        /// UtilizaVisitaAutomaticaAutorizados are read from it later.
        /// </summary>
        private readonly ADM_ParametroDTO parametrosDTO;

        public ControlIDController(ISession session)
        {
            terminalBiometricoRepository = new PRO_TerminalBiometricoRepository(session);
            leitorFacialRepository = new PRO_LeitorFacialRepository(session);
            catracaRepository = new PRO_CatracaRepository(session);
            antenasRepository = new PRO_AntenasRepository(session);
            pessoaRepository = new APL_PessoaRepository(session);
            veiculoRepository = new APL_VeiculoRepository(session);
            visitaRepository = new APL_VisitaRepository(session);
            visitanteRepository = new APL_VisitanteRepository(session);
            visitanteFacialRepository = new APL_VisitanteFacialRepository(session);
            acessosRespository = new PRO_AcessosRespository(session);
            eventoRepository = new APL_EventoRepository(session);
            dispositivoRepository = new APL_DispositivoRepository(session);
            parametrosRepository = new ADM_ParametroRepository(session);
            // FirstOrDefault takes whichever row retornaTodos returns first, and yields null when
            // the table is empty.
            parametrosDTO = parametrosRepository.retornaTodos().FirstOrDefault();
        }

        /// <summary>
        /// Entry point for log notifications. The body is bound as a plain object and turned back
        /// into text before typed deserialization.
        /// </summary>
        [HttpPost]
        public void dao([FromBody] object value)
        {
            try
            {
                // value.ToString() supplies the JSON text that Newtonsoft maps onto
                // RetornoControlIDLogsCollection.
                RetornoControlIDLogsCollection retorno = JsonConvert.DeserializeObject<RetornoControlIDLogsCollection>(value.ToString());
                // Processing needs a non-empty device_id and at least one object change;
                // RetornoControlID reads only the first change, so this check guarantees that it
                // exists.
                if (retorno != null && retorno.device_id != "" && retorno.object_changes.ToList().Count > 0)
                {
                    // Blocks the request thread until the async processing completes.
                    // RetornoControlID catches its own exceptions and returns false instead of
                    // throwing.
                    RetornoControlID(retorno).GetAwaiter().GetResult();
                }
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        [HttpPost]
        public void template([FromBody] object value)
        {
        }

        /// <summary>
        /// Parses the posted card value with ConvertHexaToFacilityCode. A non-numeric value makes
        /// the parse throw, and the request fails.
        /// </summary>
        [HttpPost]
        public void card([FromBody] CollectCard coleta)
        {
            string[] dados = new string[2];
            dados = ConvertHexaToFacilityCode(coleta.value);
        }

        [HttpPost]
        public void operation_mode([FromBody] object value)
        {
        }

        [HttpPost]
        public void door([FromBody] object value)
        {
        }

        [HttpPost]
        public void secbox([FromBody] object value)
        {
        }

        /// <summary>
        /// Runs four lookups by the same serial, updates the matched device's last-event time and
        /// copies its identity into eqp. It then handles only the first object change, as an access
        /// log or an alarm log. Returns true when all steps finish and false when any exception is
        /// caught.
        /// </summary>
        private async Task<bool> RetornoControlID(RetornoControlIDLogsCollection retorno)
        {
            bool atualiza;
            try
            {
                // All four lookups run on every call, but only the first non-null one in the order
                // terminal, facial reader, turnstile, antenna fills eqp.
                PRO_TerminalBiometricoDTO terminal = terminalBiometricoRepository.retornaPorSerial(retorno.device_id);
                PRO_LeitorFacialDTO leitorFacial = leitorFacialRepository.retornaPorSerial(retorno.device_id);
                PRO_CatracaDTO catraca = catracaRepository.retornaPorSerial(retorno.device_id);
                PRO_AntenaUHFDTO pRO_AntenaUHF = antenasRepository.retornaPorSerial(retorno.device_id);
                // eqp carries client, equipment code, description, type label and timestamp into
                // every access or event row built below. If no device matches, it keeps its
                // default values.
                AuxEquipamento eqp = new AuxEquipamento();
                // A terminal wins over the other device types even when the same serial also
                // exists as a reader, turnstile or antenna.
                if (terminal != null)
                {
                    eqp.CodigoCliente = terminal.CodigoCliente;
                    eqp.CodigoEquipamento = terminal.CodigoTerminal;
                    eqp.Descricao = terminal.Descricao;
                    eqp.TipoEquipamento = "Control ID - Terminal Biométrico";
                    eqp.UltimoAcesso = DateTime.Now;
                    terminal.UltimoEvento = DateTime.Now;
                    terminalBiometricoRepository.salvarOuAtualizar(terminal);
                }
                else if (leitorFacial != null)
                {
                    eqp.CodigoCliente = leitorFacial.CodigoCliente;
                    eqp.CodigoEquipamento = leitorFacial.CodigoLeitor;
                    eqp.Descricao = leitorFacial.Descricao;
                    eqp.TipoEquipamento = "CONTROLID - Leitor Facial";
                    eqp.UltimoAcesso = DateTime.Now;
                    leitorFacial.UltimoAcesso = DateTime.Now;
                    leitorFacialRepository.salvarOuAtualizar(leitorFacial);
                }
                else if (catraca != null)
                {
                    eqp.CodigoCliente = catraca.CodigoCliente;
                    eqp.CodigoEquipamento = catraca.CodigoCatraca;
                    eqp.Descricao = catraca.Descricao;
                    eqp.TipoEquipamento = "CONTROLID - Catraca";
                    eqp.UltimoAcesso = DateTime.Now;
                    catraca.UltimoEvento = DateTime.Now;
                    catracaRepository.salvarOuAtualizar(catraca);
                }
                else if (pRO_AntenaUHF != null)
                {
                    eqp.CodigoCliente = pRO_AntenaUHF.CodigoCliente;
                    eqp.CodigoEquipamento = pRO_AntenaUHF.CodigoAntena;
                    eqp.Descricao = pRO_AntenaUHF.Descricao;
                    eqp.TipoEquipamento = "CONTROLID - ANTENA VEICULAR";
                    eqp.UltimoAcesso = DateTime.Now;
                    pRO_AntenaUHF.UltimoEvento = DateTime.Now;
                    antenasRepository.salvarOuAtualizar(pRO_AntenaUHF);
                }

                // Only the first change is processed. dao has already checked that the list is not
                // empty, so log is not null when called from there.
                ControlIDAcessLogs log = retorno.object_changes.FirstOrDefault();

                // Turnstiles are left out of this branch, so a turnstile matters only in the
                // alarm-only branch further down.
                if (terminal != null || leitorFacial != null || pRO_AntenaUHF != null)
                {
                    // Any other object type falls through without saving anything, though the
                    // device timestamp above has already been saved.
                    if (log.Object == "access_logs" || log.Object == "alarm_logs")
                    {
                        int CodigoCliente = eqp.CodigoCliente;
                        
                        APL_PessoaDTO pessoa = null;
                        APL_VeiculoDTO veiculo = null;
                        string obs = "";

                        // For an antenna, user_id is read as a vehicle code and pessoa stays null.
                        // An empty user_id leaves both pessoa and veiculo null, and no access row
                        // is written.
                        if (pRO_AntenaUHF != null && log.values.user_id != "")
                        {
                            // An unknown vehicle code gives an empty APL_VeiculoDTO, so the access
                            // row is still written, with that object's default unit, block and
                            // model.
                            veiculo = veiculoRepository.retornaPorCodigo(Convert.ToInt32(log.values.user_id));
                            if (veiculo == null)
                                veiculo = new APL_VeiculoDTO();
                        }
                        else if (log.values.user_id != "")
                        {
                            // A missing person, or one with a non-positive code, is replaced by an
                            // empty DTO. The visitor branch below can then fill in names and units
                            // without null checks.
                            pessoa = pessoaRepository.retornaPorCodigo(Convert.ToInt32(log.values.user_id));
                            if (pessoa == null || pessoa.CodigoPessoa <= 0)
                                pessoa = new APL_PessoaDTO();

                            long codigoPessoa = Convert.ToInt64(log.values.user_id);

                            APL_VisitanteFacialDTO visitanteFacial = null;
                            // An eight-character user_id is treated as a facial-visitor code. The
                            // outcome is tagged in obs: no tag for an open visit, "**" for a
                            // closed visit, "***" for a visitor with no visit, and "*" when the
                            // visitor record is missing.
                            if (log.values.user_id.Length == 8)
                            {
                                try
                                {
                                    visitanteFacial = visitanteFacialRepository.retornaPorCodigoVisitante(log.values.user_id);
                                    if (visitanteFacial != null)
                                    {
                                        // Both lookups use the visitor code from the facial
                                        // record, not the raw user_id.
                                        APL_VisitaDTO visita = visitaRepository.retornaAbertoPorVisitante(visitanteFacial.CodigoVisitante);
                                        APL_VisitanteDTO visitante = visitanteRepository.retornaPorCodigo(visitanteFacial.CodigoVisitante);

                                        // The first branch handles a known visitor with no open
                                        // visit, the second a known visitor with an open visit.
                                        // Every case where the visitor record is null falls to the
                                        // final else.
                                        if (visita == null && visitante != null)
                                        {
                                            // Falls back to a closed visit, so an exit read after
                                            // the visit was closed still shows the visited unit
                                            // and block.
                                            visita = visitaRepository.retornaFechadoPorVisitante(visitanteFacial.CodigoVisitante);
                                            if (visita != null)
                                            {
                                                // The tag is appended to the access observation
                                                // later, e.g. "Acesso autorizado - **" for event
                                                // "7".
                                                obs = "**";
                                                pessoa.Unidade = visita.UnidadeVisitada;
                                                pessoa.Bloco = visita.Bloco;
                                                pessoa.Nome = "VISITANTE - " + visitante.Nome;
                                                pessoa.CodigoImagem = visitante.CodigoImagem;
                                                pessoa.CodigoPessoa = Convert.ToInt32(visitanteFacial.CodigoFacialVisitante);
                                                // The visit is written off only when the event came
                                                // from a facial reader with BaixaVisitante set.
                                                // Terminals and antennas never trigger it.
                                                if (leitorFacial != null && leitorFacial.BaixaVisitante)
                                                {
                                                    FacialVisitante baixaFacialVisitante = new FacialVisitante(pessoaRepository.Sessao);
                                                    baixaFacialVisitante.BaixaFacialVisitante(visita, pessoa, visitante, false);
                                                }
                                            }
                                            else
                                            {
                                                // The visitor is known but has neither an open nor a
                                                // closed visit, so unit and block are set to the
                                                // fixed "Cond".
                                                obs = "***";
                                                pessoa.Unidade = "Cond";
                                                pessoa.Bloco = "Cond";
                                                pessoa.Nome = "VISITANTE - " + visitante.Nome;
                                                pessoa.CodigoImagem = visitante.CodigoImagem;
                                                pessoa.CodigoPessoa = Convert.ToInt32(visitanteFacial.CodigoFacialVisitante);
                                            }
                                        }
                                        else if (visita != null && visitante != null)
                                        {
                                            // The pessoa fields are overwritten here, but the
                                            // access row still takes its CodigoPessoa from
                                            // log.values.user_id, not from CodigoFacialVisitante.
                                            pessoa.Unidade = visita.UnidadeVisitada;
                                            pessoa.Bloco = visita.Bloco;
                                            pessoa.Nome = "VISITANTE - " + visitante.Nome;
                                            pessoa.CodigoImagem = visitante.CodigoImagem;
                                            pessoa.CodigoPessoa = Convert.ToInt32(visitanteFacial.CodigoFacialVisitante);
                                            if (leitorFacial != null && leitorFacial.BaixaVisitante)
                                            {
                                                FacialVisitante baixaFacialVisitante = new FacialVisitante(pessoaRepository.Sessao);
                                                baixaFacialVisitante.BaixaFacialVisitante(visita, pessoa, visitante, false);
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the visitor record itself is missing,
                                            // whether or not a visit was found.
                                            obs = "*";
                                            pessoa.Unidade = "Cond";
                                            pessoa.Bloco = "Cond";
                                            pessoa.Nome = "VISITANTE - NAO IDENTIFICADO";
                                            pessoa.CodigoImagem = 0;
                                            pessoa.CodigoPessoa = Convert.ToInt32(visitanteFacial.CodigoFacialVisitante);
                                        }

                                    }
                                    else
                                    {
                                        // No facial record for this code. pessoa keeps whatever
                                        // code the person lookup gave, and obs stays empty, so no
                                        // tag is appended.
                                        pessoa.Unidade = "Cond";
                                        pessoa.Bloco = "Cond";
                                        pessoa.Nome = "VISITANTE - NAO IDENTIFICADO";
                                        pessoa.CodigoImagem = 0;
                                    }
                                }
                                catch (Exception erro)
                                {
                                    // Any failure in the visitor lookups is absorbed here. The
                                    // exception message goes into obs and ends up appended to the
                                    // access observation.
                                    pessoa.Unidade = "Cond";
                                    pessoa.Bloco = "Cond";
                                    pessoa.Nome = "VISITANTE - NAO IDENTIFICADO";
                                    pessoa.CodigoImagem = 0;
                                    obs = erro.Message;
                                }
                            }
                        }

                        // An access row and the automatic-visit step need a person or a vehicle.
                        // Alarm logs are handled separately below, whatever this result is.
                        if (pessoa != null || veiculo != null)
                        {

                            if (log.Object == "access_logs")
                            {
                                PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                acesso.CodigoCliente = CodigoCliente;
                                // When pessoa is null the row is filled from the vehicle, so the
                                // antenna path records unit, block, model and image of the
                                // vehicle.
                                acesso.Unidade = (pessoa == null ? veiculo.Unidade : pessoa.Unidade);
                                acesso.Bloco = (pessoa == null ? veiculo.Bloco : pessoa.Bloco);
                                acesso.TipoEquipamento = eqp.TipoEquipamento;
                                acesso.CodigoEquipamento = eqp.CodigoEquipamento;
                                acesso.DescricaoEquipamento = eqp.Descricao;
                                acesso.DataHora = eqp.UltimoAcesso;
                                // The code comes straight from the log's user_id, so for facial
                                // visitors it is the eight-digit visitor code rather than the
                                // overwritten pessoa.CodigoPessoa.
                                acesso.CodigoPessoa = log.values.user_id != "" ? Convert.ToInt32(log.values.user_id) : 0;
                                // Events "10", "11" and "12" replace the person's name with a
                                // fixed push-button text, even when a person was resolved.
                                acesso.NomePessoa = (pessoa == null ? veiculo.Modelo : ((log.values.Event == "10") || (log.values.Event == "11") || (log.values.Event == "12") ? "Acesso através de botoeira" : pessoa.Nome));
                                acesso.Observacao = "";
                                acesso.CodigoImagem = (pessoa == null ? veiculo.CodigoImagem : pessoa.CodigoImagem);
                                acesso.DataHoraGerou = eqp.UltimoAcesso;

                                // Maps the device event number to its text. An event number not
                                // listed leaves Observacao as "", and only the obs tag, if any,
                                // follows.
                                switch (log.values.Event)
                                {
                                    case "1":
                                        acesso.Observacao = "Equipamento inválido";
                                        break;
                                    case "2":
                                        acesso.Observacao = "Parâmetros de regra de identificação inválidos";
                                        break;
                                    case "3":
                                        acesso.Observacao = "Não identificado";
                                        break;
                                    case "4":
                                        acesso.Observacao = "Identificação pendente";
                                        break;
                                    case "5":
                                        acesso.Observacao = "Timeout na identificação";
                                        break;
                                    case "6":
                                        acesso.Observacao = "Acesso negado";
                                        break;
                                    case "7":
                                        acesso.Observacao = "Acesso autorizado";
                                        break;
                                    case "8":
                                        acesso.Observacao = "Acesso pendente(usado quando o acesso depende de mais de uma pessoa)";
                                        break;
                                    case "9":
                                        acesso.Observacao = "Usuário não é administrador(usado quando um usuário tenta acessar o menu mas não é administrador)";
                                        break;
                                    case "10":
                                        // Event "10" means a push-button opening only when the
                                        // sender is an antenna; for other devices it is recorded
                                        // as an unidentified API opening.
                                        acesso.Observacao = (pRO_AntenaUHF != null ? "Acesso através de botoeira" : "Acesso não identificado(quando o portal é aberto através da API e o motivo não é informado)");
                                        break;
                                    case "11":
                                        acesso.Observacao = "Acesso através de botoeira";
                                        break;
                                    case "12":
                                        acesso.Observacao = "Acesso através da interface WEB";
                                        break;
                                    case "13":
                                        acesso.Observacao = "Desistência de entrada(somente utilizado pela catraca)";
                                        break;
                                }

                                // Joins the tag with " - ". With event "3" and obs "*" the result
                                // is "Não identificado - *".
                                if (!string.IsNullOrEmpty(obs))
                                    acesso.Observacao = acesso.Observacao + " - " + obs;

                                // The serialized access row is also written through
                                // UtilEventLogWindows under the "RENNERIO" source, before it is
                                // saved.
                                if (parametrosDTO.HabilitaLogWindows)
                                {
                                    var logger = new UtilEventLogWindows<Program>("RENNERIO");
                                    await logger.WriteInfoAsync(JsonConvert.SerializeObject(acesso));
                                }

                                acessosRespository.salvarOuAtualizar(acesso);
                            }

                            // Runs after the access row is saved. It opens or closes an automatic
                            // visit for authorized people and employees, based on whether the
                            // reader or terminal is set for entry or exit.
                            if (parametrosDTO.UtilizaVisitaAutomaticaAutorizados)
                            {
                                if (leitorFacial != null || terminal != null)
                                {
                                    // The facial reader's setting is used when present; otherwise
                                    // the terminal's.
                                    TipoAcesso tipoAcesso = leitorFacial != null ? leitorFacial.TipoAcesso : terminal.TipoAcesso;
                                    // Only the two TipoCadastro values "AUTORIZADO" and
                                    // "FUNCIONARIO" qualify. Other types, or a direction other
                                    // than Entrada and Saida, do nothing.
                                    if ((pessoa.TipoCadastro == "AUTORIZADO" || pessoa.TipoCadastro == "FUNCIONARIO") && tipoAcesso == TipoAcesso.Entrada)
                                    {
                                        VisitaAutorizados visitaAutomaticaAutorizados = new VisitaAutorizados(pessoaRepository.Sessao);
                                        visitaAutomaticaAutorizados.SalvarVisitaAutorizado(pessoa);
                                    }
                                    else if ((pessoa.TipoCadastro == "AUTORIZADO" || pessoa.TipoCadastro == "FUNCIONARIO") && tipoAcesso == TipoAcesso.Saida)
                                    {
                                        VisitaAutorizados baixaVisitaAutomaticaAutorizados = new VisitaAutorizados(pessoaRepository.Sessao);
                                        baixaVisitaAutomaticaAutorizados.BaixaVisitaAutorizado(pessoa);
                                    }
                                }
                            }
                        }

                        // Alarm logs build an event row whether or not a person or vehicle was
                        // resolved, so the vehicle fields are read through null-conditional
                        // access.
                        if (log.Object == "alarm_logs")
                        {
                            APL_EventoDTO ev = new APL_EventoDTO();
                            ev.CodigoCliente = CodigoCliente;
                            // With no person and no vehicle, unit and name end up null and the
                            // image code falls back to 0.
                            ev.Unidade = (pessoa == null ? veiculo?.Unidade: pessoa.Unidade);
                            ev.TipoEquipamento = eqp.TipoEquipamento;
                            ev.CodigoEquipamento = eqp.CodigoEquipamento;
                            ev.DescricaoEquipamento = eqp.Descricao;
                            ev.CodigoPessoa = log.values.user_id != "" ? Convert.ToInt32(log.values.user_id) : 0;
                            ev.NomePessoa = (pessoa == null ? veiculo?.Modelo : pessoa.Nome);
                            ev.DataHora = eqp.UltimoAcesso;
                            ev.Observacao = "";
                            ev.CodigoImagem = (pessoa == null ? (veiculo?.CodigoImagem ?? 0) : pessoa.CodigoImagem);

                            // Numeric causes 1 to 5 share type "E135" and differ only in the zone
                            // text. Causes 6 to 9 each have their own type, and any other cause
                            // gets "D100" with "Desconhecido".
                            switch (log.values.cause)
                            {
                                case 1:
                                    ev.TipoEvento = "E135";
                                    ev.Observacao = "Zona de alarme 1";
                                    break;
                                case 2:
                                    ev.TipoEvento = "E135";
                                    ev.Observacao = "Zona de alarme 2";
                                    break;
                                case 3:
                                    ev.TipoEvento = "E135";
                                    ev.Observacao = "Zona de alarme 3";
                                    break;
                                case 4:
                                    ev.TipoEvento = "E135";
                                    ev.Observacao = "Zona de alarme 4";
                                    break;
                                case 5:
                                    ev.TipoEvento = "E135";
                                    ev.Observacao = "Zona de alarme 5";
                                    break;
                                case 6:
                                    ev.TipoEvento = "E140";
                                    ev.Observacao = "Porta aberta";
                                    break;
                                case 7:
                                    ev.TipoEvento = "E133";
                                    ev.Observacao = "Arrombamento";
                                    break;
                                case 8:
                                    ev.TipoEvento = "E130";
                                    ev.Observacao = "Dedo de pânico";
                                    break;
                                case 9:
                                    ev.TipoEvento = "E145";
                                    ev.Observacao = "Tamper";
                                    break;
                                default:
                                    ev.TipoEvento = "D100";
                                    ev.Observacao = "Desconhecido";
                                    break;
                            }
                            // Only log events whose Event is "1" are saved. Other alarm events are
                            // built and then dropped.
                            if (log.values.Event == "1")
                            {
                                eventoRepository.salvarOuAtualizar(ev);

                                if (parametrosDTO.HabilitaLogWindows)
                                {
                                    var logger = new UtilEventLogWindows<Program>("RENNERIO");
                                    await logger.WriteInfoAsync(JsonConvert.SerializeObject(ev));
                                }
                            }
                        }
                    }
                }
                else if (catraca != null && log.Object == "alarm_logs")
                {
                    // This branch handles turnstile alarms only. It blocks the thread for 750 ms
                    // before reading the turnstile again.
                    System.Threading.Thread.Sleep(750);

                    // The person is taken from CodigoPessoaUltima on this fresh read. NovoAcesso
                    // and the visitor flow set that field when they release a passage.
                    catraca = catracaRepository.retornaPorSerial(retorno.device_id);
                    int CodigoCliente = eqp.CodigoCliente;

                    APL_PessoaDTO pessoa = null;
                    // An unknown last person gives an empty DTO, so the event is saved with blank
                    // unit and name and the DTO's default image code.
                    pessoa = pessoaRepository.retornaPorCodigo(catraca.CodigoPessoaUltima);
                    if (pessoa == null)
                        pessoa = new APL_PessoaDTO();

                    APL_EventoDTO ev = new APL_EventoDTO();
                    ev.CodigoCliente = CodigoCliente;
                    ev.Unidade = pessoa.Unidade;
                    ev.TipoEquipamento = eqp.TipoEquipamento;
                    ev.CodigoEquipamento = eqp.CodigoEquipamento;
                    ev.DescricaoEquipamento = eqp.Descricao;
                    ev.CodigoPessoa = log.values.user_id != "" ? Convert.ToInt32(log.values.user_id) : 0;
                    ev.NomePessoa = pessoa.Nome;
                    ev.DataHora = eqp.UltimoAcesso;
                    ev.Observacao = "";
                    ev.CodigoImagem = pessoa.CodigoImagem;

                    // Same cause-to-type mapping as the non-turnstile alarm branch; a change to
                    // one should be made to both.
                    switch (log.values.cause)
                    {
                        case 1:
                            ev.TipoEvento = "E135";
                            ev.Observacao = "Zona de alarme 1";
                            break;
                        case 2:
                            ev.TipoEvento = "E135";
                            ev.Observacao = "Zona de alarme 2";
                            break;
                        case 3:
                            ev.TipoEvento = "E135";
                            ev.Observacao = "Zona de alarme 3";
                            break;
                        case 4:
                            ev.TipoEvento = "E135";
                            ev.Observacao = "Zona de alarme 4";
                            break;
                        case 5:
                            ev.TipoEvento = "E135";
                            ev.Observacao = "Zona de alarme 5";
                            break;
                        case 6:
                            ev.TipoEvento = "E140";
                            ev.Observacao = "Porta aberta";
                            break;
                        case 7:
                            ev.TipoEvento = "E133";
                            ev.Observacao = "Arrombamento";
                            break;
                        case 8:
                            ev.TipoEvento = "E130";
                            ev.Observacao = "Dedo de pânico";
                            break;
                        case 9:
                            ev.TipoEvento = "E145";
                            ev.Observacao = "Tamper";
                            break;
                        default:
                            ev.TipoEvento = "D100";
                            ev.Observacao = "Desconhecido";
                            break;
                    }
                    // As in the other branch, only Event "1" is saved. This path writes nothing to
                    // UtilEventLogWindows.
                    if (log.values.Event == "1")
                    {
                        eventoRepository.salvarOuAtualizar(ev);
                    }
                }

                // Reached only when every step above ran without an exception, including the cases
                // where nothing was saved.
                atualiza = true;
            }
            catch (Exception erro)
            {
                // Any exception, including lookup failures and a null log, is swallowed here and
                // turned into false.
                atualiza = false;
            }

            return atualiza;
        }
        
        /// <summary>
        /// Handles turnstile events and acts only on the "GIVE UP" name. It records an abandoned
        /// passage for the turnstile's last person and reverses that person's in-use flag.
        /// </summary>
        [HttpPost]
        public void catra_event([FromBody] object value)
        {
            try
            {
                ControlIDCatraEvent retorno = JsonConvert.DeserializeObject<ControlIDCatraEvent>(value.ToString());
                // Other event names, an empty device_id or a null payload return without any
                // change.
                if (retorno != null && retorno.device_id != "" && retorno.events.name == "GIVE UP")
                {
                    PRO_CatracaDTO catraca = catracaRepository.retornaPorSerial(retorno.device_id);
                    if (catraca != null)
                    {
                        APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(catraca.CodigoPessoaUltima);
                        if(pessoa != null)
                        {
                            // A visitor card whose flag is already "N" is left untouched, and no
                            // abandonment row is written.
                            if (pessoa.CatraEmUso == "N" && pessoa.TipoCadastro == "CARTÕES DOS VISITANTE")
                                return;
                            // Flips "N" to "S" and any other value, including null, to "N". For
                            // non-visitor people this reverses the flip NovoAcesso made when it
                            // granted the passage, so the next pass is allowed in the same
                            // direction again.
                            pessoa.CatraEmUso = pessoa.CatraEmUso == "N" ? "S" : "N";

                            DateTime ultimoAcessoPermitido = DateTime.Now.AddSeconds(-15);
                            // The first entry returned for this turnstile provides unit, block,
                            // person, image and equipment type for the abandonment row.
                            List<PRO_AcessosDTO> ultimosAcessos = acessosRespository.retornaUltimosCatraca(catraca.CodigoCatraca);

                            // With no recent access on record, the row is built from the person's
                            // own data, and TipoEquipamento stays unset.
                            PRO_AcessosDTO ultimoAcessoPermitidoEncontrado = ultimosAcessos.FirstOrDefault() ?? new PRO_AcessosDTO { Unidade = pessoa.Unidade, Bloco = pessoa.Bloco, CodigoPessoa = pessoa.CodigoPessoa, NomePessoa = pessoa.Nome, CodigoImagem = pessoa.CodigoImagem };

                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();

                            acesso.Unidade = ultimoAcessoPermitidoEncontrado.Unidade;
                            acesso.Bloco = ultimoAcessoPermitidoEncontrado.Bloco;
                            acesso.TipoEquipamento = ultimoAcessoPermitidoEncontrado.TipoEquipamento;
                            acesso.CodigoEquipamento = catraca.CodigoCatraca;
                            acesso.DescricaoEquipamento = catraca.Descricao;
                            acesso.CodigoPessoa = ultimoAcessoPermitidoEncontrado.CodigoPessoa;
                            acesso.NomePessoa = ultimoAcessoPermitidoEncontrado.NomePessoa;
                            acesso.DataHora = DateTime.Now;
                            acesso.DataHoraGerou = acesso.DataHora;
                            acesso.CodigoImagem = ultimoAcessoPermitidoEncontrado.CodigoImagem;
                            // Equipment code and description always come from the turnstile
                            // itself, whichever source gave the person data.
                            acesso.Observacao = "DESISTÊNCIA DA PASSAGEM";

                            // The person's flag is saved before the access row. Both go through
                            // the shared session.
                            pessoaRepository.salvarOuAtualizar(pessoa);
                            acessosRespository.salvarOuAtualizar(acesso);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Answers the device's keep-alive call with 200 OK without reading the body or device_id.
        /// </summary>
        [HttpPost]
        [Route("device_is_alive.fcgi")]
        public ActionResult ReconexaoServer([FromBody] object value, [FromQuery] string device_id)
        {
            try
            {
                return Ok();
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Decides the turnstile reply for an identified user. Visitor cards are checked against an
        /// open visit and either allowed in or sent to the exit flow. Other people get a direction
        /// chosen from CatraEmUso and the turnstile's entry direction, and the flag flips after
        /// each pass.
        /// </summary>
        [HttpPost]
        [Route("new_user_identified.fcgi")]
        public ActionResult NovoAcesso([FromForm] string user_id, [FromForm] string device_id, [FromForm] string portal_id, [FromForm] string identifier_id, [FromForm] string card_value)
        {
            try
            {
                // user_id "0" skips all processing and returns BadRequest. So does an unknown
                // person or turnstile serial.
                if (user_id != "0")
                {
                    PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                    int codigoPessoa = Convert.ToInt32(user_id);
                    APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(codigoPessoa);
                    PRO_CatracaDTO catraca = catracaRepository.retornaPorSerial(device_id);
                    if (pessoa != null && catraca != null)
                    {
                        catraca.UltimoEvento = DateTime.Now;
                        // Hours since the person's last passage. If CatraUltimaPassagem was never
                        // set, the gap is very large and the reset below applies.
                        TimeSpan time = DateTime.Now - pessoa.CatraUltimaPassagem;
                        // After 15 hours or more, a non-visitor is treated as outside again. A
                        // pass at 08:00 followed by one at 23:30 the same day, 15.5 hours later,
                        // resets CatraEmUso to "N".
                        if (time.TotalHours >= 15 && pessoa.TipoCadastro != "CARTÕES DOS VISITANTE")
                            pessoa.CatraEmUso = "N";

                        BiometricImageResult resposta = new BiometricImageResult();

                        acesso.CodigoCliente = catraca.CodigoCliente;
                        acesso.Unidade = pessoa.Unidade;
                        acesso.TipoEquipamento = "Control ID - Catraca";
                        acesso.CodigoEquipamento = catraca.CodigoCatraca;
                        acesso.DescricaoEquipamento = catraca.Descricao;
                        acesso.CodigoPessoa = codigoPessoa;
                        acesso.NomePessoa = pessoa.Nome;
                        acesso.CodigoImagem = pessoa.CodigoImagem;
                        acesso.Bloco = pessoa.Bloco;
                        acesso.DataHora = catraca.UltimoEvento;
                        acesso.DataHoraGerou = catraca.UltimoEvento;
                        acesso.IDBloco = pessoa.IDScondBloco;
                        acesso.IDUnidade = pessoa.IDScondUnidade;
                        acesso.Observacao = "Acesso Autorizado";
                        // Only visitor cards keep the raw card value on the row.
                        // sendMessageBaixaVisitante later reads it back from acesso.Card.
                        acesso.Card = pessoa.TipoCadastro == "CARTÕES DOS VISITANTE" ? card_value : " ";
                        
                        APL_DispositivoDTO disp = new APL_DispositivoDTO();
                        APL_VisitaDTO visita = new APL_VisitaDTO();

                        // The card value is split into facility and code to find the card device
                        // and its open visit. A found visit replaces unit, block and observation
                        // with the visitor's details.
                        if (pessoa.TipoCadastro == "CARTÕES DOS VISITANTE")
                        {
                            string[] dados = new string[2];
                            dados = ConvertHexaToFacilityCode(card_value);
                            disp = dispositivoRepository.retornaPorFacilityECode(dados[0], dados[1]);
                            // With no matching device, visita is null, which leads to BadRequest
                            // below.
                            visita = disp == null ? null : visitaRepository.retornaAbertoPorCartao(disp.CodigoDispositivo);
                            if (visita != null)
                            {
                                APL_VisitanteDTO visitante = visitanteRepository.retornaPorCodigo(visita.CodigoVisitante);
                                acesso.Unidade = visita.UnidadeVisitada;
                                acesso.Bloco = visita.Bloco;
                                acesso.Observacao = "Visitante: " + visitante.Nome + "/ Documento: " + visitante.Documento;                                
                            }
                        }

                        // Saved before the visit check, so a visitor card with no open visit still
                        // leaves an "Acesso Autorizado" row even though the reply is BadRequest.
                        acessosRespository.salvarOuAtualizar(acesso);

                        // This return also keeps the StatusCatraca reads below away from a null
                        // visit.
                        if (pessoa.TipoCadastro == "CARTÕES DOS VISITANTE" && visita == null)
                            return BadRequest();

                        // StatusCatraca "S" means the visitor already entered, so this pass goes
                        // to the exit flow with the turnstile's entry direction.
                        if (pessoa.TipoCadastro == "CARTÕES DOS VISITANTE" && visita.StatusCatraca == "S")
                            resposta = sendMessageBaixaVisitante(acesso, portal_id, identifier_id, catraca.SentidoEntrada);
                        else if (pessoa.TipoCadastro == "CARTÕES DOS VISITANTE" && (visita.StatusCatraca == "N" || visita.StatusCatraca == null))
                        {
                            // Only the exact values "HORARIO" and "ANTI - HORARIO" produce a
                            // reply. Any other value leaves resposta empty, while the visit is
                            // still marked as entered.
                            if(catraca.SentidoEntrada == "HORARIO")
                                resposta = sendMessage(acesso, portal_id, "clockwise");
                            else if (catraca.SentidoEntrada == "ANTI - HORARIO")
                                resposta = sendMessage(acesso, portal_id, "anticlockwise");
                            // Marks the visit as entered so the next read of this card goes to the
                            // exit branch. CodigoPessoaUltima feeds the turnstile alarm and GIVE
                            // UP handling.
                            visita.StatusCatraca = "S";
                            catraca.CodigoPessoaUltima = pessoa.CodigoPessoa;

                            visitaRepository.salvarOuAtualizar(visita);
                            catracaRepository.salvarOuAtualizar(catraca);
                        }
                        else
                        {
                            // Without anti-passback both rotations are allowed. Otherwise && binds
                            // tighter than ||: "N" or null with "HORARIO" gives clockwise, and "S"
                            // with "HORARIO" gives anticlockwise. Entry direction "ANTI - HORARIO"
                            // mirrors this. Example: "HORARIO" and flag "N" gives clockwise, then
                            // the flag becomes "S", so the next pass is anticlockwise.
                            if (!catraca.AntiPassback && pessoa.TipoCadastro != "CARTÕES DOS VISITANTE")
                                resposta = sendMessage(acesso, portal_id, "both");
                            else if ((pessoa.CatraEmUso == "N" || pessoa.CatraEmUso == null) && catraca.SentidoEntrada == "HORARIO" || pessoa.CatraEmUso == "S" && catraca.SentidoEntrada == "ANTI - HORARIO")
                                resposta = sendMessage(acesso, portal_id, "clockwise");
                            else if ((pessoa.CatraEmUso == "N" || pessoa.CatraEmUso == null) && catraca.SentidoEntrada == "ANTI - HORARIO" || pessoa.CatraEmUso == "S" && catraca.SentidoEntrada == "HORARIO")
                                resposta = sendMessage(acesso, portal_id, "anticlockwise");
                            // The flag flips even when anti-passback is off. null becomes "S".
                            pessoa.CatraEmUso = pessoa.CatraEmUso == "S" ? "N" : "S";
                            pessoa.CatraUltimaPassagem = DateTime.Now;
                            catraca.CodigoPessoaUltima = pessoa.CodigoPessoa;

                            pessoaRepository.salvarOuAtualizar(pessoa);
                            catracaRepository.salvarOuAtualizar(catraca);
                        }
                        return Ok(resposta);
                    }
                }
                return BadRequest();
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Builds the reply body that lets the turnstile turn in pSentido: event 7, the person's
        /// code and name, no image, and one "catra" action with "allow=" plus the direction. It
        /// then blocks the thread for 500 ms before returning.
        /// </summary>
        public BiometricImageResult sendMessage(PRO_AcessosDTO pAcesso, string pPortal, string pSentido)
        {
            BiometricImageResult result = new BiometricImageResult();
            BiometricImage msg = new BiometricImage();
            msg.@event = 7;
            msg.user_id = pAcesso.CodigoPessoa;
            msg.user_name = pAcesso.NomePessoa;
            // A non-numeric portal_id makes Convert.ToInt32 throw, and the request fails.
            msg.portal_id = Convert.ToInt32(pPortal);
            msg.user_image = false;
            Actions action = new Actions();
            action.action = "catra";
            action.parameters = "allow=" + pSentido;
            msg.actions = new Actions[1] { action };
            msg.message = " ";

            result.result = msg;
            System.Threading.Thread.Sleep(500);
            return result;
        }

        /// <summary>
        /// Builds the exit reply for a visitor card. Only when the identifier passed as wieggand
        /// equals "2003398145" does it allow the turn and close the visit. Any other identifier
        /// gets event 3, a blank action and the message asking for the card to be put in the box,
        /// and nothing is saved.
        /// </summary>
        public BiometricImageResult sendMessageBaixaVisitante(PRO_AcessosDTO pAcesso, string pPortal, string wieggand, string pSentido)
        {
            BiometricImageResult result = new BiometricImageResult();
            BiometricImage msg = new BiometricImage();
            // The same string comparison picks the event number, the action and the message, so
            // all three change together.
            msg.@event = wieggand == "2003398145" ? 7 : 3;
            msg.user_id = pAcesso.CodigoPessoa;
            msg.user_name = pAcesso.NomePessoa;
            msg.portal_id = Convert.ToInt32(pPortal);
            msg.user_image = false;
            Actions action = new Actions();
            action.action = wieggand == "2003398145" ? "catra" : " ";
            // Exit turns opposite to entry: "HORARIO" gives "allow=anticlockwise", and any other
            // value gives "allow=clockwise".
            action.parameters = pSentido == "HORARIO" ? "allow=anticlockwise" : "allow=clockwise";
            msg.actions = new Actions[1] { action };
            msg.message = wieggand == "2003398145" ? " " : "Insira o Cartão na urna!";

            result.result = msg;
            System.Threading.Thread.Sleep(500);

            // The card stored on the access row is converted again to find the device and the open
            // visit. Both must exist, since their fields are written without a null check.
            if (wieggand == "2003398145")
            {
                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(pAcesso.CodigoPessoa);
                string[] dados = new string[2];
                dados = ConvertHexaToFacilityCode(pAcesso.Card);
                APL_DispositivoDTO disp = dispositivoRepository.retornaPorFacilityECode(dados[0], dados[1]);
                // Closing the visit resets StatusCatraca to "N", frees the card device with a new
                // DataUso, sets Status "F" and stamps DataHoraSaiu.
                APL_VisitaDTO visita = visitaRepository.retornaAbertoPorCartao(disp.CodigoDispositivo);
                visita.StatusCatraca = "N";
                disp.DataUso = DateTime.Now;
                disp.EmUso = false;
                visita.Status = "F";
                visita.DataHoraSaiu = DateTime.Now;

                pessoaRepository.salvarOuAtualizar(pessoa);
                dispositivoRepository.salvarOuAtualizar(disp);
                visitaRepository.salvarOuAtualizar(visita);
            }
            return result;
        }

        /// <summary>
        /// Splits a card number sent as a decimal string into a facility code and a card code. The
        /// result holds the facility as three digits in index 0 and the code as five digits in
        /// index 1.
        /// </summary>
        public string[] ConvertHexaToFacilityCode(string codeControlID)
        {
            string[] codeAndFacility = new string[2];

            // Hex-encodes the number, left-pads it to 12 digits and drops digits 4 to 7. Example:
            // 21474836580 is hex 500000064, padded to 000500000064, and becomes 00050064. Values
            // wider than 12 hex digits are not cut, and only the first eight remaining digits are
            // read.
            string bitsCollect = Int64.Parse(codeControlID).ToString("X").PadLeft(12, '0').Remove(4, 4);
            // The first four hex digits give the facility: 0005 becomes "005". The next four give
            // the code: 0064 is 100, formatted "00100". A non-numeric input makes Int64.Parse
            // throw.
            codeAndFacility[0] = Int32.Parse(bitsCollect.Substring(0, 4), System.Globalization.NumberStyles.HexNumber).ToString("000");
            codeAndFacility[1] = Int32.Parse(bitsCollect.Substring(4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");

            return codeAndFacility;
        }        
    }
}
