/*
 * Receives HTTP calls from access readers under /iclock and answers with plain text. Access events
 * posted to cdata are split into tab-separated name=value fields, matched to a reader by serial
 * number and to a person by the pin value, and stored as access records. Each stored event also
 * moves the reader's UltimoAcesso forward, which filters repeated events. getrequest gives a
 * reader one open command from its queue and marks that entry ENVIADO. All four repositories are
 * built over the one injected NHibernate session, so a request's reads and writes go through it.
 * The other endpoints read or ignore the body and return fixed replies.
 */
namespace Rennerio.Acesso.API.Controllers
{
    using Rennerio.Acesso.API.ClassesAuxiliares;
    using Rennerio.Acesso.API.DataAccess;
    using Rennerio.Acesso.Classes;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Newtonsoft.Json.Linq;
    using NHibernate;
    using SkiaSharp;
    using System;
    using System.IO;

    [ApiController]
    [Route("/iclock")]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class ZKTecoController : Controller
    {
        private readonly PRO_LeitorFacialRepository leitorFacialRepository;
        private readonly PRO_FilaExecZKRepository filaExecZKRepository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly PRO_AcessosRespository acessosRespository;

        public ZKTecoController(NHibernate.ISession session)
        {
            leitorFacialRepository = new PRO_LeitorFacialRepository(session);
            filaExecZKRepository = new PRO_FilaExecZKRepository(session);
            pessoaRepository = new APL_PessoaRepository(session);
            acessosRespository = new PRO_AcessosRespository(session);
        }

        /// <summary>
        /// Only table=rtlog is processed. Any other table value, and every failure except an
        /// NHibernate one, still produces the plain ok reply.
        /// </summary>
        [Route("cdata")]
        public ActionResult cdata([FromQuery] string SN, [FromQuery] string table)
        {
            using (var reader = new StreamReader(this.HttpContext.Request.Body))
            {
                if (table  == "rtlog")
                {
                    try
                    {

                    string corpo = reader.ReadToEnd();

                    // The body is one record whose fields are read by position, each as
                    // name=value. For pin=17, Split yields [pin, 17] and index 1 holds the value.
                    // A body with fewer than twelve fields throws on indexing and ends in the
                    // general catch below.
                    string[] vars = corpo.Split("\t");

                    string[] time =  vars[0].Split("=");
                    string[] pin =  vars[1].Split("=");
                    string[] cardno =  vars[2].Split("=");
                    string[] eventaddr =  vars[3].Split("=");
                    string[] event_value =  vars[4].Split("=");
                    string[] inout =  vars[5].Split("=");
                    string[] verifytype =  vars[6].Split("=");
                    string[] index =  vars[7].Split("=");
                    string[] mode =  vars[8].Split("=");
                    string[] eventmask =  vars[9].Split("=");
                    string[] temperature =  vars[10].Split("=");
                    string[] termalTemp =  vars[11].Split("=");


                    // The time value is parsed with the current culture. A value it cannot parse
                    // throws and is swallowed by the general catch, so nothing is stored.
                    var data = Convert.ToDateTime(time[1]);
                        
                    // An unknown serial number stores nothing and still gets ok.
                    PRO_LeitorFacialDTO equipamento = leitorFacialRepository.retornaPorSerial(SN);

                    if (equipamento != null)
                    {
                            // Events up to three seconds after the reader's last stored access are
                            // dropped. With UltimoAcesso at 10:00:00, an event at 10:00:03 fails
                            // (10:00:03 < 10:00:03 is false), while one at 10:00:04 passes.
                            if (equipamento.UltimoAcesso.AddSeconds(3) < data)
                            {

                                // A non-numeric pin throws here, and the general catch drops the
                                // event.
                                int cod = Convert.ToInt32(pin[1]);

                                APL_PessoaDTO pessoa = pessoaRepository.retornaPorCodigo(cod);

                                // The else branch further down belongs to this check. It runs when
                                // the event passed the time filter but no person has this code.
                                if (pessoa != null)
                                {

                                PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                acesso.CodigoCliente = 0;
                                acesso.Bloco = pessoa.Bloco;
                                acesso.IDBloco = pessoa.IDScondBloco;
                                acesso.Unidade = pessoa.Unidade;
                                acesso.IDUnidade = pessoa.IDScondUnidade;
                                acesso.CodigoEquipamento = equipamento.CodigoLeitor;
                                acesso.CodigoImagem = pessoa.CodigoImagem;
                                acesso.CodigoPessoa = pessoa.CodigoPessoa;
                                acesso.DataHora = data;
                                acesso.DataHoraGerou = data;
                                acesso.DescricaoEquipamento = equipamento.Descricao;
                                acesso.NomePessoa = pessoa.Nome;
                                acesso.Observacao = "Acesso Autorizado";
                                // verifytype 25 is labelled palm, 15 facial, and any other value
                                // biometric.
                                acesso.TipoEquipamento = verifytype[1] == "25" ?  "ZKTeco - Palma" : verifytype[1] == "15" ? "ZkTeco - Facial" : "ZKTeco - Biometria";

                                acesso.Card = "";
                                acesso.Observacao = "";

                                // The three-second filter above compares the next event against
                                // this value. The reader is saved before the access record.
                                equipamento.UltimoAcesso = data;

                                leitorFacialRepository.salvarOuAtualizar(equipamento);
                                acessosRespository.salvarOuAtualizar(acesso);
                            }
                            else 
                            {
                                    // With no matching person, only verifytype 200 stores an
                                    // access, with zeroed person, block and unit fields and the
                                    // virtual button label. Other verify types leave both the
                                    // reader and the access table unchanged.
                                    if (verifytype[1] == "200")
                                    {
                                        PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                                        acesso.CodigoCliente = 0;
                                        acesso.Bloco = "0";
                                        acesso.IDBloco = 0;
                                        acesso.Unidade = "0";
                                        acesso.IDUnidade = 0;
                                        acesso.CodigoEquipamento = equipamento.CodigoLeitor;
                                        acesso.CodigoImagem = 0;
                                        acesso.CodigoPessoa = 0;
                                        acesso.DataHora = data;
                                        acesso.DataHoraGerou = data;
                                        acesso.DescricaoEquipamento = equipamento.Descricao;
                                        acesso.NomePessoa = "";
                                        acesso.Observacao = "Acesso Autorizado";
                                        acesso.TipoEquipamento = "ZKTeco - Botão Virtual";

                                        acesso.Card = "";
                                        acesso.Observacao = "";

                                        equipamento.UltimoAcesso = data;

                                        leitorFacialRepository.salvarOuAtualizar(equipamento);
                                        acessosRespository.salvarOuAtualizar(acesso);
                                    }
                                }
                            }
                    }

                    }
                    catch (NHibernate.HibernateException)
                    {
                        // An NHibernate error is reported as status 500. Any other exception lands
                        // in the empty block below, and the request falls through to ok.
                        return StatusCode(StatusCodes.Status500InternalServerError);
                    }
                    catch (Exception)
                    {
                    }
                }
             }

             return Ok("ok");
        }

        [Route("devicecmd")]
        public ActionResult devicecmd([FromQuery] string SN)
        {
            // The body is read to the end and discarded, and the reply is always ok.
            using (var reader = new StreamReader(this.HttpContext.Request.Body))
            {

                string corpo = reader.ReadToEnd();

            }

            return Ok("ok");
        }

        [Route("registry")]
        public ActionResult registry([FromQuery] string SN)
        {
            using (var reader = new StreamReader(this.HttpContext.Request.Body))
            {

                string corpo = reader.ReadToEnd();

            }

            // Every device gets this same fixed reply, regardless of its serial number or body.
            return Ok("RegistryCode=1122334455");
        }

        [Route("push")]
        public ActionResult push([FromQuery] string SN)
        {
            // The reply is fixed key=value text separated by newline characters, and it is the
            // same for every serial number.
            string resposta = "RequestDelay=2 \nErrordelay=15 \nTimeZone=-3";

            return Ok(resposta);
        }

        [Route("getrequest")]
        public ActionResult getRequest([FromQuery] string SN)
        {
              
            // An unknown serial number, or a reader with no open entry, falls through to the plain
            // ok reply.
            PRO_LeitorFacialDTO equipamento = leitorFacialRepository.retornaPorSerial(SN);       

            if (equipamento != null)
            {
                PRO_FilaExecZKDTO fila = filaExecZKRepository.retornaAbertoPorEquipamento(equipamento.CodigoLeitor);

                if (fila != null)
                {
                    // The entry's status is set to ENVIADO and saved before its Cmd text is
                    // returned as the response body.
                    fila.Status = "ENVIADO";

                    filaExecZKRepository.salvarOuAtualizar(fila);

                    return Ok(fila.Cmd);
                }
            }

            return Ok("ok");
        }


        [Route("ping")]
        public ActionResult ping()
        {       
            // Answers ok without any lookup.
            return Ok("ok");
        }

        [Route("querydata")]
        public ActionResult queryData([FromQuery] string SN, [FromQuery] string tablename)
        {

            PRO_LeitorFacialDTO equipamento = leitorFacialRepository.retornaPorSerial(SN);

            // The body is read only when the serial number matches a reader and tablename is user.
            // Every path ends in the ok reply, including errors caught below.
            if (equipamento != null && tablename == "user")
            {
                using (var reader = new StreamReader(this.HttpContext.Request.Body))
                {
                    try
                    {
                        string corpo = reader.ReadToEnd();

                        string[] vars = corpo.Split("\t");                        
                    }
                    catch (Exception)
                    {
                       
                    }
                }
            }

            return Ok("ok");
        }

    }

}
