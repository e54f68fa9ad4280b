/*
 * Receives a batch of Control iD log changes and turns its first entry into a stored access record
 * or alarm event for the device that sent it. The device is found by serial number in a fixed
 * order: biometric terminal first, then facial reader, then turnstile, with each handler passing
 * the batch to the next when its own lookup finds nothing. Each handler resolves the person from
 * the log's user id, builds the record, saves it, stamps the device with the current server time
 * and saves the device. Saved access records are also kept in the public acessoUltimo property. A
 * turnstile exit by a person named "VISITANTE" also closes that person's open visits, and a
 * turnstile "updated" change is stored as a withdrawn passage.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.SDK.ControlIDTerminalBiometrico;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    /// <summary>
    /// Business class for Control iD terminal logs; the view is handed to Base and the handlers
    /// below talk only to the DAOs held in the fields.
    /// </summary>
    public class ConexaoControlIDTerminalNegocios : Base<IConexaoControlIDTerminalView>
    {
        /// <summary>
        /// Each DAO is created once in the constructor and reused by every call on this instance,
        /// so all handlers share the same data-access objects.
        /// </summary>
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private readonly PRO_LeitorFacialDAO facialDAO;
        private readonly PRO_AntenaUHFDAO antenaUHFDAO;
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_EventoDAO eventoDAO;
        /// <summary>
        /// dispositivoDAO and visitaDAO are used only by DarBaixaVisitante, when a visitor leaves
        /// through a turnstile exit.
        /// </summary>
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_VisitaDAO visitaDAO;

        /// <summary>
        /// Set after each access record is saved by any of the three handlers, so after a call it
        /// holds the most recent access stored by this instance; alarm events and withdrawn-passage
        /// records leave it unchanged.
        /// </summary>
        public PRO_AcessosDTO acessoUltimo { get; set; }
        /// <summary>
        /// The view goes to the base class, and every DAO is built here so that the handlers can
        /// use them without further setup.
        /// </summary>
        public ConexaoControlIDTerminalNegocios(IConexaoControlIDTerminalView view) : base(view)
        {
            this.terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            this.facialDAO = new PRO_LeitorFacialDAO();
            this.antenaUHFDAO = new PRO_AntenaUHFDAO();
            this.catracaDAO = new PRO_CatracaDAO();
            this.pessoaDAO = new APL_PessoaDAO();
            this.acessosDAO = new PRO_AcessosDAO();
            this.eventoDAO = new APL_EventoDAO();
            this.dispositivoDAO = new APL_DispositivoDAO();
            this.visitaDAO = new APL_VisitaDAO();
        }

        /// <summary>
        /// Entry point for a Control iD log batch: handles it as a biometric terminal log when the
        /// serial matches a terminal, and otherwise returns whatever RetornoControlIDFacial
        /// returns, which in turn can fall through to the turnstile handler.
        /// </summary>
        public bool RetornoControlID(RetornoControlIDLogsCollection retorno)
        {
            try
            {
                // A null result is the signal to try the other device tables rather than an error.
                PRO_TerminalBiometricoDTO terminal = terminalBiometricoDAO.retornaPorSerial(retorno.device_id);
                // Only the first change in object_changes is read; any further changes in the same
                // batch are not processed.
                ControlIDAcessLogs log = retorno.object_changes.FirstOrDefault();
                if (terminal != null)
                {
                    // Other object types match the terminal but write nothing, not even the
                    // last-event time, and the method still returns true.
                    if (log.Object == "access_logs" || log.Object == "alarm_logs")
                    {
                        // The time comes from this server when the log arrives and not from the
                        // device, and the same value is used for the record's DataHora and
                        // DataHoraGerou.
                        terminal.UltimoEvento = DateTime.Now;
                        
                        APL_PessoaDTO pessoa = null;
                        int userid = 0;
                        // If user_id is not a number, userid stays 0 and no person lookup is made;
                        // for example "abc" gives CodigoPessoa 0 and an empty person.
                        if (int.TryParse(log.values.user_id, out userid))
                        {
                            pessoa = pessoaDAO.retornaPorCodigo(userid);
                        }
                        // An empty person keeps the field copies below free of null checks; its
                        // name, unit and block then take their default values.
                        if (pessoa == null)
                        { pessoa = new APL_PessoaDTO(); }

                        if (log.Object == "access_logs")
                        {
                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                            // The client comes from the terminal, while unit, block, name and
                            // image come from the person, so one record joins device data and
                            // person data.
                            acesso.CodigoCliente = terminal.CodigoCliente;
                            acesso.Unidade = pessoa.Unidade;
                            acesso.TipoEquipamento = "Control ID - Terminal Biométrico";
                            acesso.CodigoEquipamento = terminal.CodigoTerminal;
                            acesso.DescricaoEquipamento = terminal.Descricao;
                            acesso.CodigoPessoa = userid;
                            acesso.NomePessoa = pessoa.Nome;
                            acesso.DataHora = terminal.UltimoEvento;
                            acesso.Observacao = "";
                            acesso.CodigoImagem = pessoa.CodigoImagem;
                            acesso.Card = log.values.card_value;
                            acesso.DataHoraGerou = terminal.UltimoEvento;
                            acesso.Bloco = pessoa.Bloco;
                            acesso.IDBloco = pessoa.IDScondBloco;
                            acesso.IDUnidade = pessoa.IDScondUnidade;

                            // Maps the device's Event code to a Portuguese description; for
                            // example "7" becomes "Acesso autorizado", and any code not listed
                            // leaves Observacao as the empty string set above.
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
                                    acesso.Observacao = "Acesso não identificado(quando o portal é aberto através da API e o motivo não é informado)";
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
                                default:
                                    break;
                            }
                            // The property is set only after the save returns, so an exception in
                            // the save leaves acessoUltimo at its previous value.
                            acessosDAO.salvarOuAtualizar(acesso);
                            this.acessoUltimo = acesso;
                        }
                        // This is a separate if rather than an else, but Object can equal only one
                        // of the two strings, so at most one record is built per call.
                        if (log.Object == "alarm_logs")
                        {
                            APL_EventoDTO evento = new APL_EventoDTO();
                            evento.CodigoCliente = terminal.CodigoCliente;
                            evento.Unidade = pessoa.Unidade;
                            evento.TipoEquipamento = "Control ID - Terminal Biométrico";
                            evento.CodigoEquipamento = terminal.CodigoTerminal;
                            evento.DescricaoEquipamento = terminal.Descricao;
                            evento.CodigoPessoa = userid;
                            evento.NomePessoa = pessoa.Nome;
                            evento.DataHora = terminal.UltimoEvento;
                            evento.Observacao = "";
                            evento.CodigoImagem = pessoa.CodigoImagem;
                            // Maps the alarm cause to an event type and label; Event "1" picks the
                            // E-prefixed code and any other Event value the R-prefixed one, so
                            // cause 6 with Event "1" gives "E140" "Porta aberta" and with Event
                            // "0" gives "R140".
                            switch (log.values.cause)
                            {
                                case 1:
                                    evento.TipoEvento = log.values.Event == "1" ? "E131" : "R131";
                                    evento.Observacao = "Zona de alarme 1";
                                    break;
                                case 2:
                                    evento.TipoEvento = log.values.Event == "1" ? "E132" : "R132";
                                    evento.Observacao = "Zona de alarme 2";
                                    break;
                                case 3:
                                    evento.TipoEvento = log.values.Event == "1" ? "E133" : "R133";
                                    evento.Observacao = "Zona de alarme 3";
                                    break;
                                case 4:
                                    evento.TipoEvento = log.values.Event == "1" ? "E134" : "R134";
                                    evento.Observacao = "Zona de alarme 4";
                                    break;
                                case 5:
                                    evento.TipoEvento = log.values.Event == "1" ? "E135" : "R135";
                                    evento.Observacao = "Zona de alarme 5";
                                    break;
                                case 6:
                                    evento.TipoEvento = log.values.Event == "1" ? "E140" : "R140";
                                    evento.Observacao = "Porta aberta";
                                    break;
                                case 7:
                                    evento.TipoEvento = log.values.Event == "1" ? "E138" : "R138";
                                    evento.Observacao = "Arrombamento";
                                    break;
                                case 8:
                                    evento.TipoEvento = log.values.Event == "1" ? "E130" : "R130";
                                    evento.Observacao = "Dedo de pânico";
                                    break;
                                case 9:
                                    evento.TipoEvento = log.values.Event == "1" ? "E145" : "R145";
                                    evento.Observacao = "Tamper";
                                    break;
                                default:
                                    // A cause outside 1 to 9 still produces an event, with "D100"
                                    // or "D101" chosen by the same Event test and the label
                                    // "Desconhecido".
                                    evento.TipoEvento = log.values.Event == "1" ? "D100" : "D101";
                                    evento.Observacao = "Desconhecido";
                                    break;
                            }
                            eventoDAO.salvarOuAtualizar(evento);
                        }

                        // The terminal is saved after its record, so UltimoEvento is stored only
                        // when the record save succeeded; a throw in either save sends control to
                        // the catch.
                        terminalBiometricoDAO.salvarOuAtualizar(terminal);
                    }
                }
                else
                {
                    // Second step of the device chain; its return value is passed through
                    // unchanged.
                    return RetornoControlIDFacial(retorno);
                }
                return true;
            }
            catch (Exception erro)
            {
                // Errors are only printed to debug output and the caller sees false; nothing is
                // rethrown.
                Debug.Print(erro.Message);
            }
            return false;
        }

        /// <summary>
        /// Same flow as RetornoControlID for a facial reader found by the same serial; when no
        /// reader matches, the batch goes on to RetornoControlIDCatraca.
        /// </summary>
        public bool RetornoControlIDFacial(RetornoControlIDLogsCollection retorno)
        {
            try
            {
                PRO_LeitorFacialDTO facial = facialDAO.retornaPorSerial(retorno.device_id);
                PRO_AntenaUHFDTO antena = antenaUHFDAO.retornaPorSerial(retorno.device_id);
                ControlIDAcessLogs log = retorno.object_changes.FirstOrDefault();
                if (facial != null)
                {
                    if (log.Object == "access_logs" || log.Object == "alarm_logs")
                    {
                        // The facial reader keeps its timestamp in UltimoAcesso, and this value
                        // fills both record times as well as the saved reader.
                        facial.UltimoAcesso = DateTime.Now;

                        APL_PessoaDTO pessoa = null;
                        int userid = 0;
                        if (int.TryParse(log.values.user_id, out userid))
                        {
                            pessoa = pessoaDAO.retornaPorCodigo(userid);
                        }
                        if (pessoa == null)
                        {
                            pessoa = new APL_PessoaDTO();
                        }
                        
                        if (log.Object == "access_logs")
                        {
                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                            acesso.CodigoCliente = facial.CodigoCliente;
                            acesso.Unidade = pessoa.Unidade;
                            // This equipment type text sets facial records apart from terminal and
                            // turnstile records in the access table.
                            acesso.TipoEquipamento = "CONTROLID - Leitor Facial";
                            acesso.CodigoEquipamento = facial.CodigoLeitor;
                            acesso.DescricaoEquipamento = facial.Descricao;
                            acesso.CodigoPessoa = userid;
                            acesso.NomePessoa = pessoa.Nome;
                            acesso.DataHora = facial.UltimoAcesso;
                            acesso.Observacao = "";
                            acesso.CodigoImagem = pessoa.CodigoImagem;
                            acesso.Card = log.values.card_value;
                            acesso.DataHoraGerou = facial.UltimoAcesso;
                            acesso.Bloco = pessoa.Bloco;
                            acesso.IDBloco = pessoa.IDScondBloco;
                            acesso.IDUnidade = pessoa.IDScondUnidade;
                            // Same Event table as the terminal handler except code "12", which is
                            // labelled "BOTÂO VIRTUAL" here.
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
                                    acesso.Observacao = "Acesso não identificado(quando o portal é aberto através da API e o motivo não é informado)";
                                    break;
                                case "11":
                                    acesso.Observacao = "Acesso através de botoeira";
                                    break;
                                case "12":
                                    acesso.Observacao = "BOTÂO VIRTUAL";
                                    break;
                                case "13":
                                    acesso.Observacao = "Desistência de entrada(somente utilizado pela catraca)";
                                    break;
                                default:
                                    break;
                            }
                            acessosDAO.salvarOuAtualizar(acesso);
                            this.acessoUltimo = acesso;
                        }
                        if (log.Object == "alarm_logs")
                        {
                            APL_EventoDTO evento = new APL_EventoDTO();
                            evento.CodigoCliente = facial.CodigoCliente;
                            evento.Unidade = pessoa.Unidade;
                            evento.TipoEquipamento = "CONTROLID - Leitor Facial";
                            evento.CodigoEquipamento = facial.CodigoLeitor;
                            evento.DescricaoEquipamento = facial.Descricao;
                            evento.CodigoPessoa = userid;
                            evento.NomePessoa = pessoa.Nome;
                            evento.DataHora = facial.UltimoAcesso;
                            evento.Observacao = "";
                            evento.CodigoImagem = pessoa.CodigoImagem;
                            // Same cause-to-event table as the terminal handler, so an alarm gets
                            // the same TipoEvento whichever device type sent it.
                            switch (log.values.cause)
                            {
                                case 1:
                                    evento.TipoEvento = log.values.Event == "1" ? "E131" : "R131";
                                    evento.Observacao = "Zona de alarme 1";
                                    break;
                                case 2:
                                    evento.TipoEvento = log.values.Event == "1" ? "E132" : "R132";
                                    evento.Observacao = "Zona de alarme 2";
                                    break;
                                case 3:
                                    evento.TipoEvento = log.values.Event == "1" ? "E133" : "R133";
                                    evento.Observacao = "Zona de alarme 3";
                                    break;
                                case 4:
                                    evento.TipoEvento = log.values.Event == "1" ? "E134" : "R134";
                                    evento.Observacao = "Zona de alarme 4";
                                    break;
                                case 5:
                                    evento.TipoEvento = log.values.Event == "1" ? "E135" : "R135";
                                    evento.Observacao = "Zona de alarme 5";
                                    break;
                                case 6:
                                    evento.TipoEvento = log.values.Event == "1" ? "E140" : "R140";
                                    evento.Observacao = "Porta aberta";
                                    break;
                                case 7:
                                    evento.TipoEvento = log.values.Event == "1" ? "E138" : "R138";
                                    evento.Observacao = "Arrombamento";
                                    break;
                                case 8:
                                    evento.TipoEvento = log.values.Event == "1" ? "E130" : "R130";
                                    evento.Observacao = "Dedo de pânico";
                                    break;
                                case 9:
                                    evento.TipoEvento = log.values.Event == "1" ? "E145" : "R145";
                                    evento.Observacao = "Tamper";
                                    break;
                                default:
                                    evento.TipoEvento = log.values.Event == "1" ? "D100" : "D101";
                                    evento.Observacao = "Desconhecido";
                                    break;
                            }
                            eventoDAO.salvarOuAtualizar(evento);
                        }
                        // The reader is saved after its record and only when the log was an access
                        // or alarm log.
                        facialDAO.salvarOuAtualizar(facial);
                    }
                }
                else
                {
                    // Last step of the device chain; a serial that matches no terminal or reader
                    // ends in the turnstile lookup.
                    return RetornoControlIDCatraca(retorno);
                }
                return true;
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }
            return false;
        }

        /// <summary>
        /// Handles logs from a turnstile: access and alarm logs are stored as in the other
        /// handlers, with the portal id deciding entry or exit, while an "updated" change is stored
        /// as a withdrawn passage.
        /// </summary>
        public bool RetornoControlIDCatraca(RetornoControlIDLogsCollection retorno)
        {
            try
            {
                PRO_CatracaDTO catraca = catracaDAO.retornaPorSerial(retorno.device_id);
                ControlIDAcessLogs log = retorno.object_changes.FirstOrDefault();

                // Changes of type "updated" are kept out of this branch so that they reach the
                // withdrawn-passage branch below; a serial with no matching turnstile and a type
                // other than "updated" writes nothing.
                if (catraca != null && (log.Object == "access_logs" || log.Object == "alarm_logs") && log.type != "updated")
                {
                    catraca.UltimoEvento = DateTime.Now;

                    APL_PessoaDTO pessoa = null;
                    int userid = 0;
                    if (int.TryParse(log.values.user_id, out userid))
                    { pessoa = pessoaDAO.retornaPorCodigo(userid); }
                    if (pessoa == null)
                    { pessoa = new APL_PessoaDTO(); }
                    if (log.Object == "access_logs")
                    {
                        PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                        // portal_id selects the direction: "1" is entry, "2" is exit, and any
                        // other value, including null, becomes the virtual button type.
                        string portal_id = log.values.portal_id;
                        acesso.CodigoCliente = catraca.CodigoCliente;
                        acesso.Unidade = pessoa.Unidade;
                        // For example portal_id "2" first gives "SAÍDA" and keeps it, while "3"
                        // first gives "SAÍDA" and is then replaced by the line below.
                        acesso.TipoEquipamento = (portal_id == "1") ? "Control ID - Catraca ENTRADA" : "Control ID - Catraca SAÍDA";
                        if ((portal_id != "1") && (portal_id != "2"))
                        { acesso.TipoEquipamento = "Control ID - Catraca BOTOEIRA VIRTUAL"; }
                        acesso.CodigoEquipamento = catraca.CodigoCatraca;
                        acesso.DescricaoEquipamento = catraca.Descricao;
                        acesso.CodigoPessoa = userid;
                        acesso.NomePessoa = pessoa.Nome;
                        acesso.DataHora = catraca.UltimoEvento;
                        acesso.Observacao = "";
                        acesso.CodigoImagem = pessoa.CodigoImagem;
                        acesso.Card = log.values.card_value;
                        acesso.DataHoraGerou = catraca.UltimoEvento;
                        acesso.Bloco = pessoa.Bloco;
                        acesso.IDBloco = pessoa.IDScondBloco;
                        acesso.IDUnidade = pessoa.IDScondUnidade;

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
                                acesso.Observacao = "Acesso não identificado(quando o portal é aberto através da API e o motivo não é informado)";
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
                            default:
                                break;
                        }

                        // A visitor's exit is recognised by the "SAÍDA" text, which only portal_id
                        // "2" produces, together with the exact person name "VISITANTE"; their
                        // open visits are then closed before the access is saved.
                        if(acesso.TipoEquipamento.Contains("SAÍDA") &&
                            acesso.NomePessoa == "VISITANTE")
                        {
                            DarBaixaVisitante(acesso.CodigoPessoa);
                        }

                        // Saving after DarBaixaVisitante means that an error while closing visits
                        // throws before the access record is stored.
                        acessosDAO.salvarOuAtualizar(acesso);
                        this.acessoUltimo = acesso;
                    }
                    if (log.Object == "alarm_logs")
                    {
                        APL_EventoDTO evento = new APL_EventoDTO();
                        // Alarm events use only a two-way test, so any portal other than "1" is
                        // recorded as exit and never as virtual button.
                        string portal_id = log.values.portal_id;
                        evento.CodigoCliente = catraca.CodigoCliente;
                        evento.Unidade = pessoa.Unidade;
                        evento.TipoEquipamento = (portal_id == "1") ? "Control ID - Catraca ENTRADA" : "Control ID - Catraca SAÍDA";
                        evento.CodigoEquipamento = catraca.CodigoCatraca;
                        evento.DescricaoEquipamento = catraca.Descricao;
                        evento.CodigoPessoa = userid;
                        evento.NomePessoa = pessoa.Nome;
                        evento.DataHora = catraca.UltimoEvento;
                        evento.Observacao = "";
                        evento.CodigoImagem = pessoa.CodigoImagem;
                        // Same cause-to-event table as the terminal and facial handlers.
                        switch (log.values.cause)
                        {
                            case 1:
                                evento.TipoEvento = log.values.Event == "1" ? "E131" : "R131";
                                evento.Observacao = "Zona de alarme 1";
                                break;
                            case 2:
                                evento.TipoEvento = log.values.Event == "1" ? "E132" : "R132";
                                evento.Observacao = "Zona de alarme 2";
                                break;
                            case 3:
                                evento.TipoEvento = log.values.Event == "1" ? "E133" : "R133";
                                evento.Observacao = "Zona de alarme 3";
                                break;
                            case 4:
                                evento.TipoEvento = log.values.Event == "1" ? "E134" : "R134";
                                evento.Observacao = "Zona de alarme 4";
                                break;
                            case 5:
                                evento.TipoEvento = log.values.Event == "1" ? "E135" : "R135";
                                evento.Observacao = "Zona de alarme 5";
                                break;
                            case 6:
                                evento.TipoEvento = log.values.Event == "1" ? "E140" : "R140";
                                evento.Observacao = "Porta aberta";
                                break;
                            case 7:
                                evento.TipoEvento = log.values.Event == "1" ? "E138" : "R138";
                                evento.Observacao = "Arrombamento";
                                break;
                            case 8:
                                evento.TipoEvento = log.values.Event == "1" ? "E130" : "R130";
                                evento.Observacao = "Dedo de pânico";
                                break;
                            case 9:
                                evento.TipoEvento = log.values.Event == "1" ? "E145" : "R145";
                                evento.Observacao = "Tamper";
                                break;
                            default:
                                evento.TipoEvento = log.values.Event == "1" ? "D100" : "D101";
                                evento.Observacao = "Desconhecido";
                                break;
                        }
                        eventoDAO.salvarOuAtualizar(evento);
                    }

                    // The turnstile's last-event time is saved only in the access/alarm branch;
                    // the withdrawn-passage branch does not update it.
                    catracaDAO.salvarOuAtualizar(catraca);
                }
                else if (log.type == "updated")//DESISTENCIA DE ENTRADA
                {
                    // This branch is reached when the change type is "updated", which the handler
                    // treats as a person giving up after being identified, and it copies the
                    // person from a recent access on the same turnstile.
                    System.Diagnostics.Debug.Print("DESISTENCIA");
                    // The window is the last 15 seconds; a change received at 10:00:20 looks for
                    // accesses after 10:00:05.
                    DateTime segundos = DateTime.Now.AddSeconds(-15);
                    // Queries by the "Catraca" equipment text and this turnstile's code, then
                    // takes the first entry of whatever list the DAO returns.
                    List<PRO_AcessosDTO> acessos = acessosDAO.retornaListaPorEquipamentoEMaiorDataHora("Catraca", catraca.CodigoCatraca, segundos);
                    // This local shares the property's name but is a separate variable, and the
                    // property is not changed here; with no recent access an empty DTO is used, so
                    // person code, name, unit and type take their default values.
                    PRO_AcessosDTO acessoUltimo = acessos?.FirstOrDefault() ?? new PRO_AcessosDTO();
                    PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                    acesso.CodigoCliente = catraca.CodigoCliente;
                    acesso.Unidade = acessoUltimo.Unidade;
                    acesso.TipoEquipamento = acessoUltimo.TipoEquipamento;
                    acesso.CodigoEquipamento = catraca.CodigoCatraca;
                    acesso.DescricaoEquipamento = catraca.Descricao;
                    acesso.CodigoPessoa = acessoUltimo.CodigoPessoa;
                    acesso.NomePessoa = acessoUltimo.NomePessoa;
                    // Both record times are the current server time, not the time of the access
                    // that was withdrawn.
                    acesso.DataHora = DateTime.Now;
                    acesso.DataHoraGerou = acesso.DataHora;
                    acesso.Observacao = "";
                    acesso.CodigoImagem = acessoUltimo.CodigoImagem;

                    // Replaces the empty observation set just above; every record from this branch
                    // carries this label.
                    acesso.Observacao = "DESISTÊNCIA DA PASSAGEM";
                    acessosDAO.salvarOuAtualizar(acesso);
                }
               
                // True is returned whenever no exception occurs, including when neither branch
                // matched and nothing was written.
                return true;    
            }       
            catch (Exception erro)
            {
                // As in the other handlers, a failure is printed to debug output and reported only
                // through the false return.
                Debug.Print(erro.Message);         
            }
            return false;                        

        }

        /// <summary>
        /// Closes the open visits of a person by going through the devices linked to them: every
        /// open visit found for those devices is marked closed with the current time, and its
        /// device is freed.
        /// </summary>
        public void DarBaixaVisitante(int pCodigoPessoa)
        {
            List<APL_DispositivoDTO> dispositivos = dispositivoDAO.retornaListaPorPessoa(pCodigoPessoa);
            // The null-conditional makes a null list compare as false, so null and empty lists
            // both skip the work.
            if (dispositivos?.Count > 0)
            {
                // All device codes go in one call, so visits for several cards of the same person
                // are fetched together.
                List<APL_VisitaDTO> visitas = visitaDAO.retornaPorListaDispositivoEStatusAberto(dispositivos.Select(s => s.CodigoDispositivo).ToArray());
                if (visitas?.Count > 0)
                {
                    foreach (var visita in visitas)
                    {
                        // "F" is the closed status written here, and DataHoraSaiu records the exit
                        // time of each visit.
                        visita.Status = "F";
                        visita.DataHoraSaiu = DateTime.Now;
                        // The device is found by matching the visit's CodigoCartao against each
                        // device's CodigoDispositivo in the list fetched above.
                        APL_DispositivoDTO dis = dispositivos.FirstOrDefault(f => f.CodigoDispositivo == visita.CodigoCartao);
                        dis.EmUso = false;
                        // The device is saved before its visit, and each visit is saved on its own
                        // pass, so a failure part way leaves earlier visits already closed.
                        dispositivoDAO.salvarOuAtualizar(dis);
                        visitaDAO.salvarOuAtualizar(visita);
                    }
                }
            }
        }
       
    }
}
