/*
 * Reads the access log. It returns the latest entries by highest CodigoAcesso, recent events for
 * one turnstile, and entries after a given code or time. It also returns per-unit windows, split
 * into remote-control, pedestrian and vehicle passages by matching Observacao and TipoEquipamento
 * text. Date windows exclude both ends.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class PRO_AcessosRespository : BaseRepository<PRO_AcessosDTO>
    {
        public PRO_AcessosRespository(ISession session) : base(session)
        {
        }        

        /// <summary>
        /// "Latest" means the highest CodigoAcesso, not the newest DataHora.
        /// </summary>
        public PRO_AcessosDTO retornaUltimo()
        {
            return this.Sessao.QueryOver<PRO_AcessosDTO>().OrderBy(o => o.CodigoAcesso).Desc.Take(1).List().FirstOrDefault();
        }

        /// <summary>
        /// Works like retornaUltimo but skips rows whose NomePessoa is exactly the push-button
        /// text.
        /// </summary>
        public PRO_AcessosDTO retornaUltimaPassagem()
        {
            return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => w.NomePessoa != "Acesso através de botoeira").OrderBy(o => o.CodigoAcesso).Desc.Take(1).List().FirstOrDefault();
        }

        public List<PRO_AcessosDTO> retornaUltimo(int qtd)
        {
            return this.Sessao.QueryOver<PRO_AcessosDTO>().OrderBy(o => o.CodigoAcesso).Desc.Take(qtd).List().ToList();
        }

        /// <summary>
        /// The 15-second window is measured on DataHoraGerou against the application server's
        /// clock, not retornaDataHoraBanco.
        /// </summary>
        public List<PRO_AcessosDTO> retornaUltimosCatraca(int codigoCatraca)
        {
            return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => w.CodigoEquipamento == codigoCatraca).And(a => a.DataHoraGerou >= DateTime.Now.AddSeconds(-15)).List().ToList();
        }

        /// <summary>
        /// Pass the last CodigoAcesso already seen to fetch only newer entries.
        /// </summary>
        public List<PRO_AcessosDTO> retornaCodigoMaiorQue(int codigo)
        {
            return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => w.CodigoAcesso > codigo).List().ToList();
        }
        
        public List<PRO_AcessosDTO> retornaDataMaiorQue(DateTime data)
        {
            return Sessao.QueryOver<PRO_AcessosDTO>().Where(w => w.DataHora > data).List().ToList();
        }

        public List<PRO_AcessosDTO> retornaAcessoControlePorUnidadeEDataInicialFinal(string unidade, DateTime inicio, DateTime final)
        {
            // Observacao must contain both "CONTROLE" and "TX".
            return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => w.Unidade == unidade).And(a => a.DataHora > inicio).And(a => a.DataHora < final).And(a => a.Observacao.Contains("CONTROLE") && a.Observacao.Contains("TX")).List().ToList();
        }

        public List<PRO_AcessosDTO> retornaAcessoPedestrePorDataInicialFinal(string unidade, DateTime inicio, DateTime final)
        {
            // A null unidade turns off the unit filter. Because && binds tighter than ||, a row
            // matches on Observacao "Pedestre", or on a TipoEquipamento that contains "CONTROL ID"
            // and not "ANTENA".
            return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => unidade == null || w.Unidade == unidade).And(a => a.DataHora > inicio).And(a => a.DataHora < final).And(a => a.Observacao == "Pedestre" || a.TipoEquipamento.Contains("CONTROL ID") && !a.TipoEquipamento.Contains("ANTENA")).List().ToList();
        }

        public List<PRO_AcessosDTO> retornaAcessoVeiculoPorDataInicialFinal(string unidade, DateTime inicio, DateTime final)
        {
            // A null unidade turns off the unit filter. A row matches on Observacao "Veiculo", on
            // any antenna type, or on a TipoEquipamento of exactly "LPR".
            return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => unidade == null || w.Unidade == unidade).And(a => a.DataHora > inicio).And(a => a.DataHora < final).And(a => a.Observacao == "Veiculo" || a.TipoEquipamento.Contains("ANTENA") || a.TipoEquipamento == "LPR").List().ToList();
        }

        /// <summary>
        /// No type filter is applied. Unlike the other queries here, a failure returns null instead
        /// of throwing.
        /// </summary>
        public List<PRO_AcessosDTO> retornaAcessoControleOuVeicularPorUnidadeEDataInicialFinal(string unidade, DateTime inicio, DateTime final)
        {
            try
            {
                return this.Sessao.QueryOver<PRO_AcessosDTO>().Where(w => w.Unidade == unidade).And(a => a.DataHora > inicio).And(a => a.DataHora < final).List().ToList();

            }
            catch (Exception ex)
            {
                return null;
            }
        }

    }
}
