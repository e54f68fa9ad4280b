/*
 * Serves HTTP GET endpoints for a mobile guard app: a reachability check, a panic trigger that
 * stores an event, the latest passage or panic with the people of its unit, image retrieval by
 * code, and searches for units and for people with photos. The constructor builds six repositories
 * on the one injected NHibernate session, so they all share it within a request. The
 * latest-passage endpoint reads both accesses and panic events, and ConvertEventoEmAcesso reshapes
 * panic events into access records so the client gets one format. Several endpoints catch
 * exceptions and return the message as a 400 response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Rennerio.Acesso.API.ClassesAuxiliares;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Mvc;
using NHibernate;


namespace Rennerio.Acesso.API.Controllers
{
    [ApiExplorerSettings(IgnoreApi = false)]
    [Route("mobile/")]
    [ApiController]
    public class MobileController : ControllerBase
    {       
        private readonly APL_EventoRepository eventoRepository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly PRO_AcessosRespository acessosRespository;
        private readonly APL_ImagemRepository imagemRepository;
        private readonly APL_VeiculoRepository veiculoRepository;
        private readonly APL_UnidadeRepository unidadeRepository;
        /// <summary>
        /// Each repository is created with target-typed new from the same session, so their reads
        /// and writes go through one NHibernate unit of work.
        /// </summary>
        public MobileController(ISession session)
        {
            eventoRepository = new(session);
            pessoaRepository = new(session);
            acessosRespository = new(session);
            imagemRepository = new(session);
            veiculoRepository = new(session);
            unidadeRepository = new(session);
        }
        [HttpGet("validaconexao")]
        public bool ValidaConexao()
        {
            // Always returns true, so any successful response shows the app can reach the API.
            return true;
        }

        [HttpGet("panico")]
        public bool Panico()
        {
            try
            {
                // The panic event carries no client, equipment, image or person codes. It is
                // marked only by the fixed name, the APP equipment type and event type E130, and
                // it is stamped with the server's local time.
                var evento = new APL_EventoDTO()
                {
                    CodigoCliente = 0,
                    CodigoEquipamento = 0,
                    CodigoEvento = 0,
                    CodigoImagem = 0,
                    CodigoPessoa = 0,
                    DataHora = DateTime.Now,
                    DescricaoEquipamento = "",
                    Leitora = "",
                    NomePessoa = "APP VIGILANTE",
                    Observacao = "",
                    TipoEquipamento = "APP",
                    TipoEvento = "E130", // Codigo do evento para PÂNICO
                    Unidade = ""

                };
                // A failure to save lands in the empty catch below, so the caller only ever sees
                // false and gets no error detail.
                eventoRepository.salvarOuAtualizar(evento);
                return true;
            }
            catch (Exception)
            {                
            }
            return false;
        }

        [HttpGet]
        [Route("ultimoAcesso")]
        public IActionResult RetornaUltimoEventoPassagem()
        {
            try
            {
                var acesso = acessosRespository.retornaUltimaPassagem();
                // The panic lookup returns a list, and only its first element is compared and used
                // below.
                var panico = eventoRepository.retornaUltimoPanico();
                if(acesso != null && panico != null)
                {
                    //Verifica se o acesso é o acesso mais atual
                    if(panico.Count > 0 )
                    {
                        // The comparison is strict, so the panic wins a tie. With a passage at
                        // 10:05 and a panic at 10:00 the passage is kept. If the first panic is
                        // null, the lifted comparison is false and the converted panic is chosen.
                        acesso = acesso.DataHora > panico[0]?.DataHora ? acesso: ConvertEventoEmAcesso(panico).FirstOrDefault();
                    }
                }
                else if(panico != null)
                {
                    // Reached when there is no passage. An empty panic list makes FirstOrDefault
                    // return null, which leads to NoContent. When only the passage exists, neither
                    // branch runs and the passage is kept.
                    acesso = ConvertEventoEmAcesso(panico).FirstOrDefault();
                }
                if (acesso == null)
                {
                    //Enquanto nao tiver passagem nenhuma nao vai apresentar nada em tela
                    return NoContent();
                }
                
                //Carrega Pessoas da bloco e unidade
                var result = new EventoPassagemList(acesso);
                // For a converted panic, Bloco and Unidade come from the person or vehicle lookup
                // in ConvertEventoEmAcesso, not from the stored event.
                result.PessoasUnidade = pessoaRepository.retornaPessoasUnidade(result.Acesso.CodigoCliente, result.Acesso.Unidade, result.Acesso.Bloco, result.Acesso.CodigoPessoa);
                return Ok(result);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("imagemFileUltimoAcesso")]
        public IActionResult RetornaImagemAcesso(int pCodigoImagem)
        {
            var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);
            if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
            {
                // Img holds base64 text that is decoded to bytes and served as JPEG with range
                // requests enabled. There is no try here, so a decoding error propagates out of
                // the action.
                return File(Convert.FromBase64String(imagem.Img), "image/jpeg", true);
            }
            return NoContent();
        }

        [HttpGet]
        [Route("imagemBase64UltimoAcesso")]
        public IActionResult RetornaImagemBase64Acesso(int pCodigoImagem)
        {
            var imagem = imagemRepository.retornaPorCodigo(pCodigoImagem);
            if (imagem != null && imagem.Img != null && imagem.Img.Length > 0)
            {
                // Unlike the file endpoint, this returns the stored base64 text without decoding
                // it.
                return Ok(imagem.Img);
            }
            return NoContent();
        }

        /// <summary>
        /// CodigoEvento becomes CodigoAcesso, TipoEvento is placed in Card, and the event time
        /// fills both DataHora and DataHoraGerou.
        /// </summary>
        private List<PRO_AcessosDTO> ConvertEventoEmAcesso(List<APL_EventoDTO> pListaEvento)
        {
            //Carrega o ultimo pânico e converte para acesso
            var panicos = new List<PRO_AcessosDTO>();
            foreach (APL_EventoDTO evento in pListaEvento)
            {
                var panico = new PRO_AcessosDTO()
                {
                    CodigoAcesso = evento.CodigoEvento,
                    Card = evento.TipoEvento,
                    CodigoCliente = evento.CodigoCliente,
                    CodigoEquipamento = evento.CodigoEquipamento,
                    CodigoImagem = evento.CodigoImagem,
                    CodigoPessoa = evento.CodigoPessoa,
                    DataHora = evento.DataHora,
                    DataHoraGerou = evento.DataHora,
                    DescricaoEquipamento = evento.DescricaoEquipamento,
                    NomePessoa = evento.NomePessoa,
                    Observacao = "PÂNICO - " + evento.Observacao,
                    TipoEquipamento = evento.TipoEquipamento,
                    Unidade = evento.Unidade
                };
                // The check reads the event's own Observacao, not the prefixed copy. When it is
                // exactly "Veiculo", CodigoPessoa is treated as a vehicle code. If the lookup
                // finds nothing, Unidade keeps the event's value and Bloco stays at its default.
                if (evento.Observacao == "Veiculo")
                {
                    var veiculo = veiculoRepository.retornaPorCodigo(evento.CodigoPessoa);
                    if (veiculo != null)
                    {
                        panico.Bloco = veiculo.Bloco;
                        panico.Unidade = veiculo.Unidade;
                    }
                }
                else
                {
                    var pessoa = pessoaRepository.retornaPorCodigo(evento.CodigoPessoa);
                    if (pessoa != null)
                    {
                        panico.Bloco = pessoa.Bloco;
                        panico.Unidade = pessoa.Unidade;
                    }
                }
                panicos.Add(panico);
            }
            return panicos;
        }
        [HttpGet]
        [Route("PesquisaUnidades/")]
        public ActionResult RetornaUnidadesPesquisa([FromHeader] string pTipoPesquisa, [FromHeader] string pPesquisa)
        {
            try
            {
                List<APL_UnidadeDTO> result = null;
                // Header values are compared exactly and case-sensitively. An unknown type leaves
                // result null, and that null is still returned through Ok.
                if (pTipoPesquisa == "UNIDADE")
                {
                    result = unidadeRepository.retornaPorUnidade(pPesquisa);
                    return Ok(result);
                }
                else if (pTipoPesquisa == "PESSOA")
                {
                    List<APL_PessoaDTO> listaPessoa = pessoaRepository.retornaPorNomeContains(pPesquisa);
                    // Grouping on Bloco and Unidade keeps the first match per unit, so three
                    // people in block 1, unit 101 yield one entry. IDScond is taken from the
                    // person's IDScondUnidade.
                    result = listaPessoa.Select(s => new APL_UnidadeDTO() { Bloco = s.Bloco, CodigoCliente = s.CodigoCliente, IDScond = s.IDScondUnidade, IDScondBloco = s.IDScondBloco, Unidade = s.Unidade })
                                        .GroupBy(g => new { g.Bloco, g.Unidade }).Select(sg => sg.FirstOrDefault()).ToList();
                }
                else if (pTipoPesquisa == "PLACA")
                {
                    List<APL_VeiculoDTO> listaVeiculo = veiculoRepository.retornaPorPlacaContains(pPesquisa);
                    // Vehicle rows have no unit IDScond, so only IDScondBloco is filled before the
                    // same per-unit grouping.
                    result = listaVeiculo.Select(s => new APL_UnidadeDTO() { Bloco = s.Bloco, CodigoCliente = s.CodigoCliente, IDScondBloco = s.IDScondBloco, Unidade = s.Unidade })
                                         .GroupBy(g => new { g.Bloco, g.Unidade }).Select(sg => sg.FirstOrDefault()).ToList();
                }
                return Ok(result);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("PesquisaPessoas/")]
        public ActionResult RetornaPessoasUnidade([FromHeader] string pBloco, [FromHeader] string pUnidade)
        {
            try
            {
                // Convert.ToInt32 turns a missing header into 0. A value such as "A" throws
                // FormatException, which the catch returns as a 400.
                var blocoConvertido = Convert.ToInt32(pBloco); //Temos que converter pois no futuro vamos poder ter "Letras" no bloco
                var listaPessoa = pessoaRepository.retornaPorUnidadeEBloco(pUnidade, blocoConvertido);
                var imagens = new List<APL_ImagemDTO>();
                if (listaPessoa != null)
                {
                    var listaPessoaComFoto = listaPessoa.Where(w => w.CodigoImagem > 0)?.ToList();
                    if (listaPessoaComFoto != null && listaPessoaComFoto.Count > 0)
                    {
                        // Distinct fetches each shared image once, and all of them come back in a
                        // single batch call.
                        var codigosImagemPessoa = listaPessoaComFoto.Select(s => s.CodigoImagem).Distinct().ToArray();
                        imagens = imagemRepository.retornaPorListaCodigo(codigosImagemPessoa);
                    }
                    // This Select is deferred, so it runs when the response is serialized, outside
                    // the try. For people with image codes 5, 5 and 0, only image 5 is fetched,
                    // the first two people get it, and the third gets null.
                    var result = listaPessoa.Select(s => new PessoaComFoto()
                    {
                        CodigoPessoa = s.CodigoPessoa,
                        Pessoa = s,
                        Imagem = imagens.Where(w => w.CodigoImagem == s.CodigoImagem)?.FirstOrDefault()
                    });
                    return Ok(result);
                }
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
            // Reached only when the repository returns a null list. An empty list still goes
            // through Ok with no entries.
            return NoContent();
        }
    }
}
