/*
 * Receives access and alarm notifications posted as JSON by a board and stores them through
 * NHibernate-backed repositories. The board is found by the integer code carried in the payload,
 * and its last-received time is saved before the event type is checked. "Acesso" events become
 * access records tied to a vehicle or a person and saved only when the target name matches a known
 * module. "Alarme" events become event records whose code is picked from the event name. Any
 * exception is answered with 400 and its message; every other path answers 200.
 */
using System;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate;
using SkiaSharp;

namespace Rennerio.Acesso.API.Controllers
{
    [ApiExplorerSettings(IgnoreApi = false)]
    [ApiController]
    [Route("Bravas/")]
    public class BravasController : Controller
    {
        private readonly APL_EventoRepository eventoRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly PRO_PlacaBravasRepository placaBravasRepository;
        private readonly PRO_PlacaBravasModuloRepository placaBravasModuloRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly APL_DispositivoRepository dispositivoRepository;
        private readonly APL_PessoaRepository pessoaRepository;

        /// <summary>
        /// Every repository is built over the same injected session, so all reads and writes in one
        /// request go through that session.
        /// </summary>
        public BravasController(ISession session)
        {
            eventoRepository = new APL_EventoRepository(session);
            acessosRespository = new PRO_AcessosRespository(session);
            placaBravasModuloRepository = new PRO_PlacaBravasModuloRepository(session);
            placaBravasRepository = new PRO_PlacaBravasRepository(session);
            veiculoRepository = new APL_VeiculoRepository(session);
            dispositivoRepository = new APL_DispositivoRepository(session);
            pessoaRepository = new APL_PessoaRepository(session);
        }

        [Route("Passagem")]
        [HttpPost]
        public ActionResult Bravas([FromBody] Rootobject evento)
        {
            // Parse failures from Convert and repository errors all land in the catch below, so
            // the caller gets a 400 carrying the exception message.
            try
            {
                // A missing body falls through to the final 200 with nothing saved.
                if (evento != null)
                {
                    // The board code arrives as text; non-numeric text throws FormatException and
                    // becomes a 400.
                    int codigoBravas = Convert.ToInt32(evento.@event.device.codigoIntegracaoCondominio);

                    PRO_PlacaBravasDTO placaBravas = placaBravasRepository.retornaPorCodigo(codigoBravas);

                    // Boards without a stored record are ignored and still answered with 200.
                    if (placaBravas != null)
                    {
                        // The heartbeat is refreshed for every event from a known board, including
                        // types handled by neither branch. The alarm branch later reuses this
                        // value as its event time.
                        placaBravas.UltimoRecebimento = DateTime.Now;

                        placaBravasRepository.salvarOuAtualizar(placaBravas);

                        //ACESSO
                        if (evento.@event.type == "Acesso")
                        {
                            APL_PessoaDTO pessoa = null;
                            APL_VeiculoDTO veiculo = null;
                            PRO_AcessosDTO acesso = new PRO_AcessosDTO();

                            // Vehicle ids carry a two-character prefix that is cut off before
                            // parsing, so "VE123" becomes Substring(2) "123" and then 123.
                            if (evento.@event.user_uuid.Contains("VE"))
                            {
                                int codigoVeiculo = Convert.ToInt32(evento.@event.user_uuid.Substring(2));
                                veiculo = veiculoRepository.retornaPorCodigo(codigoVeiculo);

                                // For remote-control events, the device whose code equals the
                                // event data decides the vehicle. If no device matches, the
                                // vehicle found from the user id is kept.
                                if (evento.@event.name.Contains("controle"))
                                {
                                    APL_DispositivoDTO dispositivo = dispositivoRepository.retornaPorCode(evento.@event.data);
                                    if (dispositivo != null)
                                    {
                                        veiculo = veiculoRepository.retornaPorCodigo(dispositivo.CodigoVeiculo);
                                    }
                                }

                                // When no vehicle is found, the access record keeps its defaults
                                // but is still saved below if the module matches.
                                if (veiculo != null)
                                {
                                    // The display name is built as brand, model and colour
                                    // followed by the plate in parentheses.
                                    acesso.NomePessoa = veiculo.Marca + " " + veiculo.Modelo + " " + veiculo.Cor + " (" + veiculo.Placa + ")";
                                    acesso.CodigoImagem = veiculo.CodigoImagem;
                                    // The vehicle's own code is stored in the person-code field,
                                    // and Observacao marks the record as a vehicle.
                                    acesso.CodigoPessoa = veiculo.CodigoVeiculo;
                                    acesso.Unidade = veiculo.Unidade;
                                    acesso.Bloco = veiculo.Bloco;
                                    acesso.IDBloco = veiculo.IDScondBloco;
                                    acesso.Observacao = "Veiculo";
                                    acesso.Card = evento.@event.data;
                                }
                            }
                            else
                            {
                                // Without the prefix, the whole user id is parsed as a person
                                // code.
                                int codigoPessoa = Convert.ToInt32(evento.@event.user_uuid);
                                pessoa = pessoaRepository.retornaPorCodigo(codigoPessoa);
                                if (pessoa != null)
                                {
                                    acesso.NomePessoa = pessoa.Nome;
                                    acesso.CodigoImagem = pessoa.CodigoImagem;
                                    acesso.CodigoPessoa = pessoa.CodigoPessoa;
                                    acesso.Unidade = pessoa.Unidade;
                                    acesso.Bloco = pessoa.Bloco;
                                    acesso.IDBloco = pessoa.IDScondBloco;
                                    acesso.IDUnidade = pessoa.IDScondUnidade;
                                    acesso.Observacao = "Pedestre";
                                    acesso.Card = evento.@event.data;
                                }
                            }

                            // The reader module is found by the target's name. Without a match, no
                            // access is saved, but the request still returns 200.
                            PRO_PlacaBravasModuloDTO modulo = placaBravasModuloRepository.retornaPorDescricao(evento.@event.target.name); 

                            if (modulo != null)
                            {

                                // The payload's date and time texts are joined with a space and
                                // parsed with Convert.ToDateTime. Text that cannot be parsed
                                // throws and becomes a 400.
                                string resultado = evento.@event.date + " " + evento.@event.time;
                                // DataHoraGerou records when the server handled the event, while
                                // DataHora holds the time the device reported.
                                acesso.DataHoraGerou = DateTime.Now;
                                acesso.DataHora = Convert.ToDateTime(resultado);
                                acesso.CodigoEquipamento = placaBravas.Codigo;
                                acesso.CodigoCliente = placaBravas.CodigoCliente;
                                acesso.TipoEquipamento = "BRAVAS - PLACA";
                                acesso.Leitora = modulo.Descricao;
                                acesso.DescricaoEquipamento = modulo.Descricao;

                                acessosRespository.salvarOuAtualizar(acesso);
                            }

                            // Returning here means an access event never reaches the alarm check.
                            return Ok();

                        }

                        //EVENTO
                        if (evento.@event.type == "Alarme")
                        {


                            APL_EventoDTO evt = new APL_EventoDTO();

                            APL_PessoaDTO pessoa = null;
                            APL_VeiculoDTO veiculo = null;

                            // Unlike the access branch, a null or empty user id is accepted here:
                            // the event is saved with no person or vehicle.
                            if (evento.@event.user_uuid != null && evento.@event.user_uuid.Contains("VE"))
                            {
                                int codigoVeiculo = Convert.ToInt32(evento.@event.user_uuid.Substring(2));
                                veiculo = veiculoRepository.retornaPorCodigo(codigoVeiculo);
                            }
                            else if (!string.IsNullOrEmpty(evento.@event.user_uuid))
                            {
                                int codigoPessoa = Convert.ToInt32(evento.@event.user_uuid);
                                pessoa = pessoaRepository.retornaPorCodigo(codigoPessoa);
                            }

                            evt.CodigoCliente = placaBravas.CodigoCliente;
                            // A person takes precedence over a vehicle. When neither is found,
                            // each field gets its type's default value.
                            evt.Unidade = pessoa == null ? (veiculo == null ? default : veiculo.Unidade) : pessoa.Unidade;
                            evt.TipoEquipamento = "Bravas - Placa";
                            evt.CodigoPessoa = pessoa == null ? (veiculo == null ? default : veiculo.CodigoVeiculo) : pessoa.CodigoPessoa;
                            // For a vehicle, only its model is used as the name.
                            evt.NomePessoa = pessoa == null ? (veiculo == null ? default : veiculo.Modelo) : pessoa.Nome;
                            evt.DataHora = placaBravas.UltimoRecebimento;
                            evt.Observacao = "";
                            evt.CodigoImagem = pessoa == null ? (veiculo == null ? default : veiculo.CodigoImagem) : pessoa.CodigoImagem;




                            // A missing module leaves the equipment fields unset, but the event is
                            // still saved, unlike the access branch.
                            PRO_PlacaBravasModuloDTO modulo = placaBravasModuloRepository.retornaPorDescricao(evento.@event.target.name);

                            if (modulo != null)
                            {
                                evt.CodigoEquipamento = placaBravas.Codigo;
                                evt.Leitora = modulo.Descricao;
                                evt.DescricaoEquipamento = modulo.Descricao;
                            }

                            // Names are compared exactly and case-sensitively. Any name not listed
                            // falls to the last branch with "Desconhecido".
                            if (evento.@event.name == "Porta aberta")
                            {
                                evt.TipoEvento = "E140";
                                evt.Observacao = "Porta aberta";
                            }
                            else if (evento.@event.name == "Porta violada")
                            {
                                evt.TipoEvento = "E133";
                                evt.Observacao = "Arrombamento";
                            }
                            else if (evento.@event.name == "Credencial panico")
                            {
                                evt.TipoEvento = "E130";
                                evt.Observacao = "Dedo de pânico";
                            }
                            else
                            {
                                evt.TipoEvento = "D100";
                                evt.Observacao = "Desconhecido";
                            }

                            eventoRepository.salvarOuAtualizar(evt);
                        }

                        return Ok();
                    }
                }
                return Ok();
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        public class Rootobject
        {
            public Event @event { get; set; }

            public Rootobject()
            {
            }
        }

        /// <summary>
        /// The action reads only device, target, type, name, data, user_uuid, date and time. The
        /// other fields are bound but not used there.
        /// </summary>
        public class Event
        {
            public Device device { get; set; }
            public Target target { get; set; }
            public string id { get; set; }
            public string type { get; set; }
            public string name { get; set; }
            public string detail { get; set; }
            public string data { get; set; }
            public string result { get; set; }
            public string info { get; set; }
            public string user { get; set; }
            public string user_uuid { get; set; }
            public string date { get; set; }
            public string time { get; set; }

            public Event()
            {
            }
        }

        /// <summary>
        /// codigoIntegracaoCondominio is the text converted to the board code that selects the
        /// stored board record.
        /// </summary>
        public class Device
        {
            public string clientId { get; set; }
            public string codigoIntegracaoCondominio { get; set; }
            public string serialNumber { get; set; }

            public Device()
            {
            }
        }

        /// <summary>
        /// name is matched against a module's description to choose the reader recorded on access
        /// and alarm entries.
        /// </summary>
        public class Target
        {
            public string name { get; set; }
            public string uuid { get; set; }
            public string sector { get; set; }

            public Target()
            {
            }
        }
    }
}
