/*
 * Finds visits by visitor, authorized person, card, vehicle plate and forecast, and lists them by
 * period. The open lookups filter on Status "A" and the closed one on "F". Plate lookups strip
 * hyphens and spaces and then require an exact match, so they find only stored plates written
 * without them.
 */
using Rennerio.Acesso.Classes;
using System;
using NHibernate;
using NHibernate.Linq;
using System.Linq;
using System.Collections.Generic;
using NHibernate.Criterion;
using Microsoft.AspNetCore.Mvc;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_VisitaRepository : BaseRepository<APL_VisitaDTO>
    {
        public APL_VisitaRepository(ISession session) : base(session) { }

        public APL_VisitaDTO retornaAbertoPorVisitante(int codigoVisitante)
        {
            // Returns at most one open visit for the visitor; none gives null.
            return
                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.Status == "A")
                                                .And(a => a.CodigoVisitante == codigoVisitante)
                                                .Take(1).List().FirstOrDefault();

        }

        public APL_VisitaDTO retornaFechadoPorVisitante(int codigoVisitante)
        {
            // Loads all closed visits of the visitor and keeps the last one in the order the query
            // returns them; none gives null.
            return
                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.Status == "F")
                                                .And(a => a.CodigoVisitante == codigoVisitante)
                                                .OrderBy(o => o.CodigoVisita).Asc
                                                .List().LastOrDefault();

        }

        public APL_VisitaDTO retornaAbertoPorAutorizado(int codigoAutorizado)
        {
            return
                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.Status == "A")
                                                .And(a => a.CodigoPessoaAutorizado == codigoAutorizado)
                                                .Take(1).List().FirstOrDefault();

        }

        public APL_VisitaDTO retornaAbertoPorCartao(int codigoCartao)
        {
            return
                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.Status == "A")
                                                .And(a => a.CodigoCartao == codigoCartao)
                                                .Take(1).List().FirstOrDefault();

        }
        public APL_VisitaDTO retornaAbertoPorVeiculo(string placa)
        {
            // For example "ABC 1-234" becomes "ABC1234"; a null plate throws here.
            var placaReplace = placa.Replace("-", "").Replace(" ","");

            // DataHoraChegou must be later than today's midnight on the local clock, so only open
            // vehicle visits that arrived today count. A visit still open since yesterday is not
            // found.
            return
                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.DataHoraChegou > DateTime.Now.Date)
                                                 .And(a => a.Status == "A")
                                                 .And (a => a.ContemVeiculo == true)
                                                .And(a => a.Placa == placaReplace)
                                                .Take(1).SingleOrDefault();

        }

        public APL_VisitaDTO retornaUltimoPorVeiculo(string placa)
        {
            // Uses the same plate normalization as the open lookup, but with no date or status
            // filter.
            var placaReplace = placa.Replace("-", "").Replace(" ", "");

            // Ordering by CodigoVisita descending with Take(1) picks the visit with the highest
            // code; none gives null.
            return

                Sessao.QueryOver<APL_VisitaDTO>().Where(a => a.ContemVeiculo == true)
                                                .And(a => a.Placa == placaReplace)
                                                .OrderBy(o => o.CodigoVisita).Desc
                                                .Take(1).SingleOrDefault();

        }

        public APL_VisitaDTO retornaUltimoPorPrevisaoVisita(int codigoPrevisao)
        {
            // The highest CodigoVisita wins here too, so a forecast used for several visits
            // returns only the one with the largest code.
            return

                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.CodigoPrevisaoSCond == codigoPrevisao)
                                                .OrderBy(o => o.CodigoVisita).Desc
                                                .Take(1).SingleOrDefault();

        }

        public List<APL_VisitaDTO> retornaListaPorDataInicialFinalEMotivoEUnidade(DateTime inicial, DateTime final, string tipo, string unidade)
        {
            // Both date bounds are exclusive, so a visit arriving exactly at inicial or final is
            // left out. Movito must equal tipo exactly.
            return
                Sessao.QueryOver<APL_VisitaDTO>().Where(w => w.DataHoraChegou > inicial && w.DataHoraChegou < final)
                                                 .And(a => a.Movito == tipo)
                                                 .And(a => unidade == null || a.UnidadeVisitada == unidade)
                                                 .List().ToList();
        }

    }
}
