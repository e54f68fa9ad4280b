/*
 * Receives licence-plate reads from two kinds of camera over HTTP, maps each read to a registered
 * reader and vehicle, opens that reader's gate and writes an access record or an alert
 * notification. Both endpoints follow the same path: reader found by serial, vehicle found by
 * plate, unit looked up with a placeholder as fallback, then Acionar and an access record. Acionar
 * sends a UDP command to the host named in the first parameter row. Only the plate-alarm endpoint
 * reserves and frees parking spaces, and only when that parameter row enables it. Every repository
 * shares the one injected NHibernate session.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.API.ClassesAuxiliares.LPR;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using NHibernate;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Text;

namespace Rennerio.Acesso.API.Controllers
{
    #region CollectCard

    /// <summary>
    /// Wrapper whose single result field holds a BiometricImage when a JSON body with a "result"
    /// object is read into it.
    /// </summary>
    public class BiometricImageResult
    {
        public BiometricImage result;
    }
    public class BiometricImage
    {
        /// <summary>
        /// The @ prefix lets the field be called event even though event is a C# keyword, so a JSON
        /// key "event" still binds to it.
        /// </summary>
        public int @event;
        public int user_id;
        public string user_name;
        public int portal_id;
        public Actions[] actions;
        public bool user_image;
        public string message;
    }

    public class Actions
    {
        public string action;
        public string parameters;
    }

    /// <summary>
    /// Every field is a string, so numeric ids and times in the payload bind as text and have to be
    /// parsed by whatever code reads them.
    /// </summary>
    public class CollectCard
    {
        public string user_id;
        public string value;
        public string device_id;
        public string time;
    }

    #endregion

    /// <summary>
    /// Internal flat shape pairing client and equipment codes with the equipment's description,
    /// type and most recent access time.
    /// </summary>
    class AuxEquipamento
    {
        public int CodigoCliente { get; set; }
        public int CodigoEquipamento { get; set; }
        public string Descricao { get; set; }
        public DateTime UltimoAcesso { get; set; }
        public string TipoEquipamento { get; set; }
    }

    /// <summary>
    /// The API explorer skips this controller. Both actions set routes that begin with "/", and
    /// such routes are not joined to the class-level templates, so each action answers only at its
    /// own root path.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    [Route("api/[action]")]
    [Route("/[action]")]
    public class DahuaController : Controller
    {
        private readonly PRO_AlphaLPRRepository alphaLPRRepository;
        private readonly APL_UnidadeRepository unidadeRepository;
        private readonly APL_VagaRepository vagaRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly ADM_ParametroRepository parametroRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly ADM_NotificacaoRepository notificacaoRepository;
        private readonly APL_AcionadorRepository acionadorRepository;

        /// <summary>
        /// Builds every repository from the same ISession, so all reads and writes made during one
        /// request go through that session.
        /// </summary>
        public DahuaController(ISession session)
        {
            alphaLPRRepository = new PRO_AlphaLPRRepository(session);
            unidadeRepository = new APL_UnidadeRepository(session);
            vagaRepository = new APL_VagaRepository(session);
            veiculoRepository = new APL_VeiculoRepository(session);
            parametroRepository = new ADM_ParametroRepository(session);
            acessosRespository = new PRO_AcessosRespository(session);
            notificacaoRepository = new ADM_NotificacaoRepository(session);
            acionadorRepository = new APL_AcionadorRepository(session);
        }

        /// <summary>
        /// Handles a plate alarm. Unknown readers and unknown plates still get the success payload.
        /// A body without AlarmInfoPlate gets an empty 200, and any exception, including one from a
        /// null body, becomes a 400 carrying the exception message.
        /// </summary>
        [HttpPost]
        [Route("/DahuaLPR")]
        public ActionResult DahuaLPR([FromBody] RootAlarme pAlarme)
        {
            try
            {
                if (pAlarme.AlarmInfoPlate != null)
                {
                    // The reader is found by the serial number the camera sends. If no reader
                    // matches, nothing is written and the code goes straight to the response.
                    var ALPR = alphaLPRRepository.retornaPorSerial(pAlarme.AlarmInfoPlate.serialno);


                    if (ALPR != null)
                    {
                        // This lookup goes by the recognised plate text alone. A null result leads
                        // to the "plate not recognised" notification below.
                        var veiculo = veiculoRepository.retornaPorPlaca(pAlarme.AlarmInfoPlate.result.PlateResult.license);

                        if (veiculo != null)
                        {
                            // The unit is found from the vehicle's unit text plus its block id.
                            var unidade = unidadeRepository.retornaPorUnidadeEIdBloco(veiculo.Unidade, veiculo.IDScondBloco);

                            // If no unit row exists, a placeholder with an empty block and zero
                            // ids is used instead, so the access record can still be built and
                            // keeps the vehicle's unit text.
                            if (unidade == null)
                                unidade = new APL_UnidadeDTO
                                {
                                    Unidade = veiculo.Unidade,
                                    Bloco = "",
                                    IDScond = 0,
                                    IDScondBloco = 0
                                };

                            // Only the first parameter row counts. If the table is empty,
                            // parametro is null and the plain branch further down runs.
                            var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                            //CONTROLE DE VAGAS

                            List<APL_VagaDTO> Vagas;
                            APL_VagaDTO Vaga;

                            // Space control runs only when the parameter row exists and its flag
                            // is set. Otherwise the gate opens and an "ENTRADA" record is written
                            // whatever the reader's direction.
                            if (parametro != null && parametro.UtilizaControleVagasAlphaLPR)
                            {
                                // When space control is on, everything inside, including opening
                                // the gate, happens only if this returns a non-null list. With a
                                // null list the request writes nothing and opens nothing.
                                Vagas = vagaRepository.retornaPorUnidadeEIdBloco(veiculo.Unidade, veiculo.IDScondBloco);

                                if (Vagas != null)
                                {
                                    // This is an exact string match. A reader whose Direcao is
                                    // anything else, null included, takes the exit branch.
                                    if (ALPR.Direcao == "ENTRADA")
                                    {
                                        // A space qualifies if it is free or already holds this
                                        // vehicle. Ordering by descending bool puts true first, so
                                        // the vehicle's own space wins. For example, with space A
                                        // free and space B held by vehicle 7, a read of vehicle 7
                                        // returns [B, A] and B is reused.
                                        var LivresVagas = Vagas.Where(w => w.EmUso == false || w.CodigoVeiculo == veiculo.CodigoVeiculo).OrderByDescending(w => w.CodigoVeiculo == veiculo.CodigoVeiculo).ToList();

                                        // The gate opens only when a space qualifies. If none
                                        // does, no access is recorded and an "no space"
                                        // notification is stored instead.
                                        if (LivresVagas != null && LivresVagas.Count > 0)
                                        {
                                            Acionar(ALPR.CodigoAcionador);

                                            Vaga = LivresVagas.FirstOrDefault();

                                            // The first qualifying space is marked as in use by
                                            // this vehicle and saved before the access record is
                                            // written.
                                            Vaga.CodigoVeiculo = veiculo.CodigoVeiculo;
                                            Vaga.EmUso = true;

                                            vagaRepository.salvarOuAtualizar(Vaga);

                                            // The name field joins make, model and colour with " -
                                            // ". For example, make "A", model "B" and colour "C"
                                            // give "A - B - C".
                                            var acesso = new PRO_AcessosDTO
                                            {
                                                CodigoAcesso = 0,
                                                Card = veiculo.Placa,
                                                CodigoImagem = veiculo.CodigoImagem,
                                                CodigoPessoa = veiculo.CodigoVeiculo,
                                                Bloco = unidade.Bloco,
                                                Unidade = unidade.Unidade,
                                                IDBloco = unidade.IDScondBloco,
                                                IDUnidade = unidade.IDScond,
                                                NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                                CodigoCliente = veiculo.CodigoCliente,
                                                CodigoEquipamento = ALPR.Codigo,
                                                DescricaoEquipamento = ALPR.Descricao,
                                                DataHora = DateTime.Now,
                                                DataHoraGerou = DateTime.Now,
                                                Leitora = "",
                                                Observacao = "ENTRADA",
                                                TipoEquipamento = "LPR"
                                            };

                                            acessosRespository.salvarOuAtualizar(acesso);

                                        }
                                        else
                                        {
                                            // This notification links to the vehicle through its
                                            // code. It is raised only on entry, because the exit
                                            // branch never checks space availability.
                                            var notificacao = new ADM_NotificacaoDTO
                                            {
                                                CodigoReferencia = veiculo.CodigoVeiculo,
                                                Codigo = 0,
                                                DataCriacao = DateTime.Now,
                                                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                                Descricao = "NÃO HÁ VAGA PARA O VEICULO PLACA: " + veiculo.Placa + " - (Bloco: " + veiculo.Bloco + " - Unidade:" + veiculo.Unidade + ") TODAS AS VAGAS ESTÃO OCUPADAS.",
                                                Resumo = "",
                                                Status = "A",
                                                TipoNotificacao = "LPR - SEM VAGA",
                                                TipoReferencia = "VEICULO",
                                                Titulo = "RECONHECIMENTO DE PLACA - SEM VAGA",
                                                Usuario = ""
                                            };

                                            notificacaoRepository.salvarOuAtualizar(notificacao);
                                        }
                                    }
                                    else
                                    {
                                        // On exit the gate opens before any spaces are updated,
                                        // and it opens even when the vehicle holds no space.
                                        Acionar(ALPR.CodigoAcionador);

                                        // Every space held by this vehicle is collected, not only
                                        // the first, so a vehicle recorded against several spaces
                                        // frees all of them on exit.
                                        var vagaVeiculo = Vagas.Where(w => w.CodigoVeiculo == veiculo.CodigoVeiculo).ToList();

                                        if (vagaVeiculo != null && vagaVeiculo.Count > 0)
                                        {
                                            // Each space is reset to free with vehicle code 0.
                                            // Zero therefore means "no vehicle" in the entry
                                            // filter above.
                                            vagaVeiculo.ForEach(f => { f.EmUso = false; f.CodigoVeiculo = 0; });
                                            vagaRepository.salvarOuAtualizar(vagaVeiculo);
                                        }

                                        // The exit record matches the entry record except that
                                        // Observacao is "SAIDA".
                                        var acesso = new PRO_AcessosDTO
                                        {
                                            CodigoAcesso = 0,
                                            Card = veiculo.Placa,
                                            CodigoImagem = veiculo.CodigoImagem,
                                            CodigoPessoa = veiculo.CodigoVeiculo,
                                            Bloco = unidade.Bloco,
                                            Unidade = unidade.Unidade,
                                            IDBloco = unidade.IDScondBloco,
                                            IDUnidade = unidade.IDScond,
                                            NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                            CodigoCliente = veiculo.CodigoCliente,
                                            CodigoEquipamento = ALPR.Codigo,
                                            DescricaoEquipamento = ALPR.Descricao,
                                            DataHora = DateTime.Now,
                                            DataHoraGerou = DateTime.Now,
                                            Leitora = "",
                                            Observacao = "SAIDA",
                                            TipoEquipamento = "LPR"
                                        };

                                        acessosRespository.salvarOuAtualizar(acesso);
                                    }
                                }
                            }
                            else
                            {
                                // This branch runs when space control is off or no parameter row
                                // exists, and it always records "ENTRADA".
                                Acionar(ALPR.CodigoAcionador);

                                var acesso = new PRO_AcessosDTO
                                {
                                    CodigoAcesso = 0,
                                    Card = veiculo.Placa,
                                    CodigoImagem = veiculo.CodigoImagem,
                                    CodigoPessoa = veiculo.CodigoVeiculo,
                                    Bloco = unidade.Bloco,
                                    Unidade = unidade.Unidade,
                                    IDBloco = unidade.IDScondBloco,
                                    IDUnidade = unidade.IDScond,
                                    NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                    CodigoCliente = veiculo.CodigoCliente,
                                    CodigoEquipamento = ALPR.Codigo,
                                    DescricaoEquipamento = ALPR.Descricao,
                                    DataHora = DateTime.Now,
                                    DataHoraGerou = DateTime.Now,
                                    Leitora = "",
                                    Observacao = "ENTRADA",
                                    TipoEquipamento = "LPR"
                                };

                                acessosRespository.salvarOuAtualizar(acesso);
                            }
                        }
                        else
                        {
                            // An unknown plate is recorded with reference code 0 and the raw plate
                            // text in the description, and no gate is opened.
                            var notificacao = new ADM_NotificacaoDTO
                            {
                                CodigoReferencia = 0,
                                Codigo = 0,
                                DataCriacao = DateTime.Now,
                                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                Descricao = "PLACA NÃO RECONHECIDA OU NÃO CADASTRADA (" + pAlarme.AlarmInfoPlate.result.PlateResult.license + ")",
                                Resumo = "",
                                Status = "A",
                                TipoNotificacao = "LPR - ERRO LEITURA",
                                TipoReferencia = "VEICULO",
                                Titulo = "RECONHECIMENTO DE PLACA",
                                Usuario = ""
                            };

                            notificacaoRepository.salvarOuAtualizar(notificacao);
                        }
                    }

                    // This is the local time measured from the start of DateTime, not from the
                    // Unix epoch. TotalSeconds is a double, so its string form uses the current
                    // culture's decimal separator.
                    TimeSpan currentTimeSpan = TimeSpan.FromTicks(DateTime.Now.Ticks);

                    Response_Alarminfoplate response = new Response_Alarminfoplate();
                    response.info = "Ok";
                    response.content = "retransfer_stop";
                    response.is_pay = "true";
                    // Two identical entries are built, one for serial channel 0 and one for
                    // channel 1. Each holds the seconds string as Base64 UTF-8. dataLen is the
                    // length of the plain string, not of the Base64 text. For example, "12.5" is
                    // encoded as "MTIuNQ==" with dataLen 4.
                    response.serialData = new Serialdata[]
                    {
                        new Serialdata()
                        {
                           serialChannel = 0,
                           data = Convert.ToBase64String(Encoding.UTF8.GetBytes(currentTimeSpan.TotalSeconds.ToString())),
                           dataLen = currentTimeSpan.TotalSeconds.ToString().Length
                        },
                        new Serialdata()
                        {
                           serialChannel = 1,
                           data = Convert.ToBase64String(Encoding.UTF8.GetBytes(currentTimeSpan.TotalSeconds.ToString())),
                           dataLen = currentTimeSpan.TotalSeconds.ToString().Length
                        }
                    };

                    // The payload is wrapped in an anonymous object, so the JSON body has a
                    // top-level "data" key.
                    return Ok(new
                    {
                        data = response
                    });
                }

                // This is reached only when the body has no AlarmInfoPlate. The reply has no
                // payload.
                return Ok();
            }
            catch (Exception ex)
            {
                // Only the message text goes back to the caller, with status 400.
                return BadRequest(ex.Message);
            }
        }

        /// <summary>
        /// Handles a picture upload. This path has no space control: a known reader and vehicle
        /// always open the gate and record "ENTRADA". The success payload is returned even when
        /// Picture is null, and exceptions are rethrown rather than turned into a 400.
        /// </summary>
        [HttpPost]
        [Route("/IntelbrasLPR")]
        public ActionResult IntelbrasLPR([FromBody] Rootobject picture)
        {
            try
            {
                if (picture.Picture != null)
                {
                    // On this payload the reader is matched by SnapInfo.DeviceID instead of a
                    // serial number. If SnapInfo is missing, the exception reaches the rethrow
                    // below.
                    var alphaLPR = alphaLPRRepository.retornaPorSerial(picture.Picture.SnapInfo.DeviceID);

                    if (alphaLPR != null)
                    {
                        // The plate text comes from Picture.Plate.PlateNumber. The Confidence and
                        // IsExist fields are not consulted before the lookup.
                        var veiculo = veiculoRepository.retornaPorPlaca(picture.Picture.Plate.PlateNumber);

                        if (veiculo != null)
                        {
                            var unidade = unidadeRepository.retornaPorUnidadeEIdBloco(veiculo.Unidade, veiculo.IDScondBloco);

                            if (unidade == null)
                                unidade = new APL_UnidadeDTO
                                {
                                    Unidade = veiculo.Unidade,
                                    Bloco = "",
                                    IDScond = 0,
                                    IDScondBloco = 0
                                };

                            var parametro = parametroRepository.retornaTodos().FirstOrDefault();

                            // The gate is opened before the access record is saved, the same order
                            // as in the other endpoint.
                            Acionar(alphaLPR.CodigoAcionador);

                            var acesso = new PRO_AcessosDTO
                            {
                                CodigoAcesso = 0,
                                Card = veiculo.Placa,
                                CodigoImagem = veiculo.CodigoImagem,
                                CodigoPessoa = veiculo.CodigoVeiculo,
                                Bloco = unidade.Bloco,
                                Unidade = unidade.Unidade,
                                IDBloco = unidade.IDScondBloco,
                                IDUnidade = unidade.IDScond,
                                NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                CodigoCliente = veiculo.CodigoCliente,
                                CodigoEquipamento = alphaLPR.Codigo,
                                DescricaoEquipamento = alphaLPR.Descricao,
                                DataHora = DateTime.Now,
                                DataHoraGerou = DateTime.Now,
                                Leitora = "",
                                Observacao = "ENTRADA",
                                TipoEquipamento = "LPR"
                            };

                            acessosRespository.salvarOuAtualizar(acesso);

                        }
                        else
                        {
                            // The unknown-plate notification uses the same type, title and
                            // reference code 0 as the other endpoint.
                            var notificacao = new ADM_NotificacaoDTO
                            {
                                CodigoReferencia = 0,
                                Codigo = 0,
                                DataCriacao = DateTime.Now,
                                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                Descricao = "PLACA NÃO RECONHECIDA OU NÃO CADASTRADA (" + picture.Picture.Plate.PlateNumber + ")",
                                Resumo = "",
                                Status = "A",
                                TipoNotificacao = "LPR - ERRO LEITURA",
                                TipoReferencia = "VEICULO",
                                Titulo = "RECONHECIMENTO DE PLACA",
                                Usuario = ""

                            };

                            notificacaoRepository.salvarOuAtualizar(notificacao);

                        }
                    }
                }

                // This payload is built the same way as in the plate-alarm endpoint: two channels
                // with the culture-formatted seconds string.
                TimeSpan currentTimeSpan = TimeSpan.FromTicks(DateTime.Now.Ticks);

                Response_Alarminfoplate response = new Response_Alarminfoplate();
                response.info = "Ok";
                response.content = "retransfer_stop";
                response.is_pay = "true";
                response.serialData = new Serialdata[]
                {
                        new Serialdata()
                        {
                           serialChannel = 0,
                           data = Convert.ToBase64String(Encoding.UTF8.GetBytes(currentTimeSpan.TotalSeconds.ToString())),
                           dataLen = currentTimeSpan.TotalSeconds.ToString().Length
                        },
                        new Serialdata()
                        {
                           serialChannel = 1,
                           data = Convert.ToBase64String(Encoding.UTF8.GetBytes(currentTimeSpan.TotalSeconds.ToString())),
                           dataLen = currentTimeSpan.TotalSeconds.ToString().Length
                        }
                };

                return Ok(new
                {
                    data = response
                });
            }
            catch (Exception)
            {

                // Rethrowing leaves the error to the ASP.NET Core pipeline, unlike the plate-alarm
                // endpoint, which returns BadRequest.
                throw;

            }
        }

        /// <summary>
        /// Sends a command to the host server over UDP and returns true once the datagram has been
        /// handed to the socket. It returns false when the parameter row or the actuator is
        /// missing, or when anything throws. Both try blocks swallow errors, so callers never see
        /// an exception from it.
        /// </summary>
        private bool Acionar(int pCodigoAcionador)
        {
            try
            {
                APL_AcionadorDTO acionador = null;
                ADM_ParametroDTO parametro = null;

                // The parameter table is read again on every call, separately from the caller's
                // own read, and again only its first row is used.
                parametro = parametroRepository.retornaTodos().FirstOrDefault();
                acionador = acionadorRepository.retornaPorCodigo(pCodigoAcionador);

                try
                {
                    // Missing data leads to false without any network activity.
                    if (parametro != null && acionador != null)
                    {
                        // HostServer has to be a literal IP address. IPAddress.Parse throws on a
                        // host name, and that exception is swallowed, so the call returns false.
                        // The port is fixed at 7550.
                        var destino = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(parametro.HostServer), 7550);

                        using (System.Net.Sockets.UdpClient client = new System.Net.Sockets.UdpClient())
                        {
                            // The actuator DTO is serialised on its own and placed as one string
                            // in Parametros. The whole Comando is then serialised, so the actuator
                            // JSON arrives as an escaped string inside the outer JSON.
                            var comando = new Comando
                            {
                                TipoEquipamento = "ACIONAR",
                                Parametros = new string[] { JsonConvert.SerializeObject(acionador) }
                            };

                            var data = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(comando));

                            // UDP gives no delivery acknowledgement, so true only means the send
                            // call returned without error.
                            client.Send(data, data.Count(), destino);
                        }

                        return true;
                    }

                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }



            // Reached when the guard fails or any step throws.
            return false;
        }
    }


    /// <summary>
    /// Root of the picture-endpoint body. If the JSON has no "Picture" key, Picture stays null and
    /// the endpoint skips every lookup.
    /// </summary>
    public class Rootobject
    {
        public Picture Picture { get; set; }
    }

    public class Picture
    {
        public Cutoutpic CutoutPic { get; set; }
        public Normalpic NormalPic { get; set; }
        public Plate Plate { get; set; }
        /// <summary>
        /// DeviceID is the key used to find the reader, and the endpoint reads nothing else from
        /// this object.
        /// </summary>
        public Snapinfo SnapInfo { get; set; }
        public Vehicle Vehicle { get; set; }
        public Vehiclepic VehiclePic { get; set; }
    }

    public class Cutoutpic
    {
        public string Content { get; set; }
        public string PicName { get; set; }
    }

    public class Normalpic
    {
        public string Content { get; set; }
        public string PicName { get; set; }
    }

    /// <summary>
    /// PlateNumber is the lookup key. BoundingBox is an int array whose size the code never checks.
    /// </summary>
    public class Plate
    {
        public int[] BoundingBox { get; set; }
        public int Confidence { get; set; }
        public string Country { get; set; }
        public bool IsExist { get; set; }
        public string PlateColor { get; set; }
        public string PlateNumber { get; set; }
        public string PlateType { get; set; }
    }

    public class Snapinfo
    {
        /// <summary>
        /// These are typed object, so Newtonsoft.Json binds whatever JSON value arrives, such as a
        /// string, number, null or JObject, without conversion.
        /// </summary>
        public object BlackUser { get; set; }
        public object BlackUserEndTime { get; set; }
        public string DefenceCode { get; set; }
        public string DeviceID { get; set; }
        public string Direction { get; set; }
        public bool OpenStrobe { get; set; }
        public string SnapAddress { get; set; }
        /// <summary>
        /// SnapTime stays as text and is not parsed. Access records take their timestamp from the
        /// server clock instead.
        /// </summary>
        public string SnapTime { get; set; }
        public string TriggerSource { get; set; }
        public bool WhiteUser { get; set; }
        public object WhiteUserEndTime { get; set; }
    }

    public class Vehicle
    {
        public string VehicleColor { get; set; }
        public string VehicleSeries { get; set; }
        public string VehicleSign { get; set; }
        public string VehicleType { get; set; }
    }

    public class Vehiclepic
    {
        public string Content { get; set; }
        public string PicName { get; set; }
    }
}
