/*
 * Queries access records by equipment, block, unit, timestamp or CodigoAcesso through NHibernate
 * QueryOver on the inherited Sessao. Each method returns either a materialized list or a single
 * record, and none of them catches exceptions, so query errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using NHibernate.Criterion;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_AcessosDAO : Base.DataObject<PRO_AcessosDTO>
    {
        /// <summary>
        /// Every filter is an exact match except DataHora, which must be strictly later than
        /// dataAtual, so a record stamped exactly at dataAtual is left out.
        /// </summary>
        public List<PRO_AcessosDTO> retornaListaPorEquipamentoEBlocoEUnidadeEMaiorDataHora(string tipoEquipamento, int codigoEquipamento, string bloco, string unidade,DateTime dataAtual)
        {
            return Sessao.QueryOver<PRO_AcessosDTO>()
                .Where(w => w.TipoEquipamento == tipoEquipamento)
                .And(a => a.CodigoEquipamento == codigoEquipamento)
                .And(a => a.Bloco == bloco)
                .And(a => a.Unidade == unidade)
                .And(a => a.DataHora > dataAtual).List().ToList();
        }
        /// <summary>
        /// TipoEquipamento is matched with LIKE and MatchMode.Anywhere, so the argument may appear
        /// anywhere inside the stored type; the time filter here uses DataHoraGerou rather than
        /// DataHora.
        /// </summary>
        public List<PRO_AcessosDTO> retornaListaPorEquipamentoEMaiorDataHora(string tipoEquipamento, int codigoEquipamento, DateTime dataAtual)
        {
            return Sessao.QueryOver<PRO_AcessosDTO>()
                .WhereRestrictionOn(w => w.TipoEquipamento).IsLike(tipoEquipamento,MatchMode.Anywhere)
                .And(a => a.CodigoEquipamento == codigoEquipamento)
                .And(a => a.DataHoraGerou > dataAtual).List().ToList();
        }
        /// <summary>
        /// Sorts by CodigoAcesso descending and keeps one row, giving the record with the highest
        /// code, or null when the table is empty.
        /// </summary>
        public PRO_AcessosDTO retornaUltimo()
        {
            return Sessao.QueryOver<PRO_AcessosDTO>().OrderBy(o => o.CodigoAcesso).Desc.Take(1).SingleOrDefault();
        }
        public List<PRO_AcessosDTO> retornaListaAcimaDe(DateTime dataAtual)
        {
            return Sessao.QueryOver<PRO_AcessosDTO>()
                .And(a => a.DataHora > dataAtual).List().ToList();
        }
        /// <summary>
        /// Returns records whose CodigoAcesso is strictly greater than the argument; passing the
        /// code of the record from retornaUltimo yields an empty list until newer rows are added.
        /// </summary>
        public List<PRO_AcessosDTO> retornaListaAcimaDe(int codigoAcesso)
        {
            return Sessao.QueryOver<PRO_AcessosDTO>()
                .And(a => a.CodigoAcesso > codigoAcesso).List().ToList();
        }
        /// <summary>
        /// Both bounds are inclusive, so records stamped exactly at dataInicio or dataFim are
        /// included.
        /// </summary>
        public List<PRO_AcessosDTO> retornaListaPorDataHoraBetween(DateTime dataInicio, DateTime dataFim)
        {
            return Sessao.QueryOver<PRO_AcessosDTO>()
                .Where(w => w.DataHora >= dataInicio)
                .And(a => a.DataHora <= dataFim)
                .List().ToList();
        }
    }
}
