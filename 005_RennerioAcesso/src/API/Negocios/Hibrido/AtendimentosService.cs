/*
 * Handles front-desk actions: firing an actuator, registering a visitor's arrival and recording a
 * package for a unit. All repositories share the session passed in. The constructor reads the
 * first parameter row once to decide whether a notification integration exists. The visitor and
 * package calls first resolve the target unit and copy its block and ids onto the new record, and
 * both report failure as false rather than throwing.
 */
using System;
using Rennerio.Acesso.API.ClassesAuxiliares;
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.API.Integracao;
using Rennerio.Acesso.API.Models.Hibrido;
using Rennerio.Acesso.Classes;
using NHibernate;

namespace Rennerio.Acesso.API.Negocios.Hibrido
{
	public class AtendimentosService : BaseNegocios
	{
		private APL_AcionadorRepository repository;
		private APT_AcionadorPerfilRepository acionadorPerfilRepository;
		private APL_VisitaRepository visitaRepository;
		private APL_VisitanteRepository visitanteRepository;
		private APL_UnidadeRepository unidadeRepository;
		private APL_EncomendaRepository encomendaRepository;
		private ADM_ParametroRepository parametroRepository;

		private readonly IIntegracao rennerioHibrido;

		public AtendimentosService(ISession session) : base(session)
		{
			repository = new APL_AcionadorRepository(session);
			acionadorPerfilRepository = new APT_AcionadorPerfilRepository(session);
			visitaRepository = new APL_VisitaRepository(session);
			visitanteRepository = new APL_VisitanteRepository(session);
			unidadeRepository = new APL_UnidadeRepository(session);
			encomendaRepository = new APL_EncomendaRepository(session);
			parametroRepository = new ADM_ParametroRepository(session);
			// The integration is created only when a parameter row exists with HostPortariaHibrida
			// set. Otherwise rennerioHibrido stays null and package notices are skipped.
			var parametro = parametroRepository.retornaPrimeiro();
			if (parametro != null && parametro.HostPortariaHibrida != null)
				rennerioHibrido = new RennerioHibridoIntegracao(parametro);
		}

		public bool acionar(int codigo)
		{
			var acionamento = new Acionamento();
			var acionador = repository.retornaPorCodigo(codigo);
			// The actuator is loaded by code and handed, together with the session, to
			// Acionamento, whose result is returned unchanged.
			return acionamento.Acionar(session, acionador);
		}

		public bool visitante(AtendimentoVisitanteRequest request)
		{
			try
			{
				var unidadeVisitada = unidadeRepository.retornaPorCodigo(request.codigoUnidadeVisitada);
				if (unidadeVisitada == null)
				{
					return false;
				}
				// Visitors are matched by document. An existing visitor is reused as found. A new
				// one is saved first, so the returned record supplies the CodigoVisitante that
				// goes on the visit.
				var visitante = visitanteRepository.retornaPorDoc(request.documento);
				if (visitante == null)
				{
					visitante = new APL_VisitanteDTO();
					visitante.Nome = request.nome;
					visitante.TipoDocumento = request.tipoDocumento;
					visitante.Documento = request.documento;
					visitante = visitanteRepository.salvarOuAtualizar(visitante);
				}
				// The motive is "SERVIÇO" for a service provider and "VISITA" otherwise. The
				// report calls in RelatorioNegocios pass these same strings as their motive
				// filter.
				var visita = new APL_VisitaDTO()
				{
					Bloco = unidadeVisitada.Bloco,
					CodigoCartao = 0,
					CodigoCliente = 0,
					CodigoPessoaVisitada = request.codigoPessoaVisitada,
					CodigoPrevisaoSCond = 0,
					CodigoVeiculo = 0,
					CodigoVisita = 0,
					CodigoVisitante = visitante.CodigoVisitante,
					ContemVeiculo = false,
					Cor = "",
					Cracha = "",
					DataHoraChegou = DateTime.Now,
					DataHoraSaiu = Convert.ToDateTime("2000-01-01"),
					IDScondBloco = unidadeVisitada.IDScondBloco,
					IDScondUnidade = unidadeVisitada.IDScond,
					LiberadoPor = "",
					Movito = request.prestador ? "SERVIÇO" : "VISITA",
					Passageiros = "",
					PessoaVisitada = unidadeVisitada.Unidade,
					Placa = "",
					Status = "A",
					TipoVeiculo = "CARRO",
					UnidadeVisitada = unidadeVisitada.Unidade,
					Veiculo = ""
				};
				visitaRepository.salvarOuAtualizar(visita);
				return true;
			}
			catch (Exception) { }
			// Any exception during a lookup or a save ends up here and becomes false, just as an
			// unknown unit does.
			return false;
		}

		public bool encomenda(AtendimentoEncomendaRequest request)
		{
			try
			{
				var unidadeDestino = unidadeRepository.retornaPorCodigo(request.codigoUnidadeDestino);
				if (unidadeDestino == null)
				{
					return false;
				}
				// request.New builds the package; its client, block, unit and their ids are then
				// taken from the destination unit.
				var encomenda = request.New();
				encomenda.CodigoCliente = unidadeDestino.CodigoCliente;
				encomenda.Bloco = unidadeDestino.Bloco;
				encomenda.IDScondBloco = unidadeDestino.IDScondBloco;
				encomenda.Unidade = unidadeDestino.Unidade;
				encomenda.IDScondUnidade = unidadeDestino.IDScond;
				encomendaRepository.salvarOuAtualizar(encomenda);
				var mensagem = "";
				// When entregue is false, the arrival notice asking for pickup is sent; when it is
				// true, the pickup confirmation is sent. Both messages name the unit text.
				if (!request.entregue)
                {
					mensagem = "📦 *Aviso da Portaria* 📦\n\n" +
							   "Informamos que chegou uma nova encomenda para a unidade *" + encomenda.Unidade + "*.\n\n" +
							   "Por favor, retire sua encomenda na portaria assim que possível. 🕒\n\n" +
							   "📌 *Este WhatsApp não é monitorado.* Caso tenha dúvidas, entre em contato diretamente com a portaria.\n\n" +
							   "Agradecemos pela atenção! 😊";
				}
                else
                {
					mensagem = "✅ *Aviso da Portaria* ✅\n\n" +
							   "Confirmamos que a encomenda destinada à unidade *" + encomenda.Unidade + "* foi retirada. 📦\n\n" +
							   "📌 *Este WhatsApp não é monitorado.* Caso precise de mais informações, entre em contato diretamente com a portaria.\n\n" +
							   "Agradecemos pela atenção! 😊";
				}

				// The notice targets the unit's IDScondUnidade. With no integration configured,
				// the null-conditional call sends nothing and the method still returns true.
				rennerioHibrido?.enviarNotificacao(new NotificacaoRequest(encomenda.IDScondUnidade, mensagem));
				return true;
			}
			catch (Exception) { }
			return false;
		}
	}
}
