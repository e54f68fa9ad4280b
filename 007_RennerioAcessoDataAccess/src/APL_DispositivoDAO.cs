/*
 * Finds access credential records through an NHibernate session, mostly narrowing by a person or a
 * vehicle, and optionally by a substring of the type and by reader brand. Every list query is
 * built with QueryOver and copied into a List, so callers get an empty list rather than null when
 * nothing matches. The brand-aware methods branch on the exact brand string to pick different
 * Facility, Code and Marca restrictions. The lookups by code return at most one row, or null.
 */
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_DispositivoDAO : DataObject<APL_DispositivoDTO>
    {
        /// <summary>
        /// Returns every credential whose CodigoPessoa equals the given code, with no type or brand
        /// filter; the IList from List() is copied into a List&lt;T&gt;.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorPessoa(int codigoPessoa)
        {
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoPessoa == codigoPessoa)
                .List().ToList();
        }

        /// <summary>
        /// Same as the person lookup, but keyed on CodigoVeiculo.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorVeiculo(int codigoVeiculo)
        {
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoVeiculo == codigoVeiculo)
                .List().ToList();
        }

        public List<APL_DispositivoDTO> retornaListaPorPessoaETipo(APL_PessoaDTO pessoa, string tipo)
        {
            // IsLike with MatchMode.Anywhere becomes a SQL LIKE '%tipo%', so tipo matches any Tipo
            // that contains it, not only an equal one.
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
        }

        /// <summary>
        /// Chooses one of four restriction sets by an exact, case-sensitive comparison of pMarca;
        /// for example, pMarca "zk" matches no branch and falls to the last query, which excludes
        /// ZK rows instead of selecting them.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorPessoaETipoMarca(APL_PessoaDTO pessoa, string tipo, string pMarca)
        {
            if(pMarca == "ControlID"||pMarca == "ZK")
            {
                // For ControlID and ZK, the brand itself becomes a substring filter on Marca, next
                // to the person and type filters.
                return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .AndRestrictionOn(a => a.Marca)
                .IsLike(pMarca, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
            }
            if(pMarca== "MIFIRE")
            {
                // MIFIRE selects credentials with an empty Facility and a non-null Code and keeps
                // any brand except ZK, so ControlID rows are included here.
                return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                .And(p => p.Facility == "" && p.Code != null)
                .And(p => p.Marca != "ZK")
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
            }
            if(pMarca == "125")
            {
                // 125 uses the opposite Facility test: a non-empty Facility with a non-null Code,
                // excluding both ZK and ControlID.
                return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                .And(p => p.Facility != "" && p.Code != null)
                .And(p => p.Marca != "ZK")
                .And(p => p.Marca != "ControlID")
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
            }
            // Any other brand skips the Facility and Code tests and only excludes ZK and ControlID
            // rows.
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)                
                .And(p => p.Marca != "ZK")
                .And(p => p.Marca != "ControlID")
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
        }

        public List<APL_DispositivoDTO> retornaListaPorPessoaETipo(string unidade, int codigoPessoa, string tipo)
        {
            // Adds an exact Unidade match to the person filter and the type-substring filter.
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == unidade)
                .And(a => a.CodigoPessoa == codigoPessoa)
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
        }

        public List<APL_DispositivoDTO> retornaListaPorVeiculoETipo(APL_VeiculoDTO veiculo, string tipo)
        {
            // Vehicle credentials must match both the vehicle's Unidade and its CodigoVeiculo,
            // plus the type substring.
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == veiculo.Unidade)
                .And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
        }

        /// <summary>
        /// Mirrors the person brand method branch for branch, with the vehicle's Unidade and
        /// CodigoVeiculo in place of the person code; keep both in step when brand rules change.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorVeiculoETipoMarca(APL_VeiculoDTO veiculo, string tipo, string pMarca)
        {
            if (pMarca == "ControlID" || pMarca == "ZK")
            {
                return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == veiculo.Unidade)
                .And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .AndRestrictionOn(a => a.Marca)
                .IsLike(pMarca, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
            }
            if (pMarca == "MIFIRE")
            {
                return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == veiculo.Unidade)
                .And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                .And(p => p.Facility == "" && p.Code != null)
                .And(p => p.Marca != "ZK")
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
            }
            if (pMarca == "125")
            {
                return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == veiculo.Unidade)
                .And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                .And(p => p.Facility != "" && p.Code != null)
                .And(p => p.Marca != "ZK")
                .And(p => p.Marca != "ControlID")
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
            }
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Unidade == veiculo.Unidade)
                .And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                .And(p => p.Marca != "ZK")
                .And(p => p.Marca != "ControlID")
                .AndRestrictionOn(a => a.Tipo)
                .IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                .List().ToList();
        }

        public APL_DispositivoDTO retornaPorCode(string code)
        {
            // Code must match exactly but for leading zeros, so "123" does not match a Code of "A1234"
            // while a serial the Linear board sends without them ("X") still matches the code the USB reader
            // stored padded ("X7"). Returns the first match, or null when nothing matches.
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .WhereRestrictionOn(w => w.Code)
                .IsLike(code, NHibernate.Criterion.MatchMode.End)
                .List().FirstOrDefault(d => d.Code.TrimStart('0').Equals(code.TrimStart('0'), System.StringComparison.OrdinalIgnoreCase));
        }

        public APL_DispositivoDTO retornaPorFacilityECode(string facility , string code)
        {
            // Facility and Code must both match exactly; returns the first matching row, or null.
            return Sessao.QueryOver<APL_DispositivoDTO>()
                .Where(w => w.Facility == facility)
                    .And(w => w.Code == code)
                .Take(1).SingleOrDefault();
        }
    }
}
