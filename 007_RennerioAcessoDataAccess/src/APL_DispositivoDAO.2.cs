/*
 * Queries device records through the inherited Sessao with NHibernate QueryOver, one method per
 * lookup. List methods narrow by person, or by vehicle together with its Unidade, then match Tipo
 * with LIKE '%tipo%'. The two brand-aware methods also branch on pMarca to pick Marca, Facility
 * and Code conditions. Two single-record lookups find a device by Code alone or by Facility plus
 * Code. Each method builds and runs its own query, and no state passes between calls beyond the
 * shared session.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_DispositivoDAO : DataObject<APL_DispositivoDTO>
    {
        public List<APL_DispositivoDTO> retornaListaPorPessoa(int codigoPessoa)
        {
            // Filters on CodigoPessoa only, with no Unidade condition. ToList copies the
            // materialised rows into a List, which is empty when nothing matches.
            return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoPessoa == codigoPessoa).List().ToList();
        }

        public List<APL_DispositivoDTO> retornaListaPorVeiculo(int codigoVeiculo)
        {
            // Same shape as the person lookup, keyed on CodigoVeiculo.
            return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoVeiculo == codigoVeiculo).List().ToList();
        }

        /// <summary>
        /// MatchMode.Anywhere turns Tipo into LIKE '%tipo%', so tipo "CAR" also matches "CARTAO".
        /// Only CodigoPessoa is read from pessoa.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorPessoaETipo(APL_PessoaDTO pessoa, string tipo){
            return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
        }

        /// <summary>
        /// Branches on exact, case-sensitive equality of pMarca, and any other value, including
        /// null, falls to the last branch. Every branch keeps the CodigoPessoa and Tipo filters and
        /// differs only in its Marca, Facility and Code conditions.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorPessoaETipoMarca(APL_PessoaDTO pessoa, string tipo, string pMarca)
        {
            
            if(pMarca == "ControlID" || pMarca == "ZK")
            {
                // For these two values Marca only has to contain pMarca, so pMarca "ZK" would also
                // match a Marca of "ZK2". Facility and Code are not checked.
                return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .AndRestrictionOn(a => a.Marca).IsLike(pMarca, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();

            }
            else
            {
                if(pMarca == "MIFIRE")
                {
                    // Requires an empty Facility and a non-null Code, which becomes IS NOT NULL,
                    // and drops Marca "ZK" but not "ControlID". Under SQL comparison rules, rows
                    // with a null Facility or a null Marca fail these tests and are left out too.
                    return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                                                         .And(p => p.Facility == "" && p.Code != null)
                                                         .And(p => p.Marca != "ZK")                                        
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();

                }
                else if(pMarca == "125")
                {
                    // Takes the opposite Facility case, a non-empty Facility with a non-null Code,
                    // and excludes both Marca literals from the first branch.
                    return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)
                                                         .And(p => p.Facility != "" && p.Code != null)
                                                         .And(p => p.Marca != "ZK")
                                                         .And(p => p.Marca != "ControlID")
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
                }
                else
                {
                    // Sets no Facility or Code condition and only excludes both Marca literals.
                    // Rows with a null Marca also fail these inequalities.
                    return Sessao.QueryOver<APL_DispositivoDTO>().Where(a => a.CodigoPessoa == pessoa.CodigoPessoa)                                                         
                                                         .And(p => p.Marca != "ZK")
                                                         .And(p => p.Marca != "ControlID")
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
                }
            }

        }

        /// <summary>
        /// Overload that takes the person code directly and also requires an exact Unidade match.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorPessoaETipo(string unidade, int codigoPessoa, string tipo)
        {
            return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Unidade == unidade).And(a => a.CodigoPessoa == codigoPessoa)
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
        }

        public List<APL_DispositivoDTO> retornaListaPorVeiculoETipo(APL_VeiculoDTO veiculo, string tipo)
        {
            // Unidade and CodigoVeiculo both come from veiculo, so the same CodigoVeiculo under
            // another Unidade is not returned.
            return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Unidade == veiculo.Unidade).And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
        }

        /// <summary>
        /// Mirrors the person brand lookup branch for branch, using the Unidade plus CodigoVeiculo
        /// filter in place of CodigoPessoa.
        /// </summary>
        public List<APL_DispositivoDTO> retornaListaPorVeiculoETipoMarca(APL_VeiculoDTO veiculo, string tipo, string pMarca)
        {

            if (pMarca == "ControlID" || pMarca == "ZK")
            {
                return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Unidade == veiculo.Unidade).And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .AndRestrictionOn(a => a.Marca).IsLike(pMarca, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
                                                         
            }
            else
            {
                if (pMarca == "MIFIRE")
                {
                    return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Unidade == veiculo.Unidade).And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                                                         .And(p => p.Facility == "" && p.Code != null)
                                                         .And(p => p.Marca != "ZK")
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();

                }
                else if (pMarca == "125")
                {
                    return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Unidade == veiculo.Unidade).And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)
                                                         .And(p => p.Facility != "" && p.Code != null)
                                                         .And(p => p.Marca != "ZK")
                                                         .And(p => p.Marca != "ControlID")
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
                }
                else
                {
                    return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Unidade == veiculo.Unidade).And(a => a.CodigoVeiculo == veiculo.CodigoVeiculo)                                                         
                                                         .And(p => p.Marca != "ZK")
                                                         .And(p => p.Marca != "ControlID")
                                                         .AndRestrictionOn(a => a.Tipo).IsLike(tipo, NHibernate.Criterion.MatchMode.Anywhere)
                                                         .List().ToList();
                }
            }

        }


        public APL_DispositivoDTO retornaPorCode(string code)
        {
            // The database side uses LIKE '%code', so it loads only rows whose Code ends with the
            // given text. Those rows are then compared in memory with leading zeros stripped,
            // ignoring case. Example: code "0457" loads "000457" and "10457", which trim to "457"
            // and "10457", so only "000457" is returned. The first match wins, and null comes back
            // when none match.
            return Sessao.QueryOver<APL_DispositivoDTO>().WhereRestrictionOn(w => w.Code).IsLike(code, NHibernate.Criterion.MatchMode.End).List().FirstOrDefault(d => d.Code.TrimStart('0').Equals(code.TrimStart('0'), System.StringComparison.OrdinalIgnoreCase));
        }

        public APL_DispositivoDTO retornaPorFacilityECode(string facility, string code)
        {
            // Facility and Code must both match exactly, unlike the zero-trimmed comparison in
            // retornaPorCode. Take(1) limits the query to one row, so SingleOrDefault returns that
            // row or null.
            return Sessao.QueryOver<APL_DispositivoDTO>().Where(w => w.Facility == facility).And(w => w.Code == code).Take(1).SingleOrDefault();
        }
    }
}
