/*
 * Looks up vehicles by plate, owner, unit and block, and deletes a vehicle together with its
 * stored image. One plate lookup strips hyphens and spaces and does a SQL LIKE match; the other
 * passes the text through unchanged. Deletion works as in the pet repository: a second repository
 * on the same session removes the image first, and then the base delete runs.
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
    public class APL_VeiculoRepository : BaseRepository<APL_VeiculoDTO>
    {
        /// <summary>
        /// Built on the same session as this repository, so the image delete and the vehicle delete
        /// go through one ISession.
        /// </summary>
        readonly APL_ImagemRepository imagemRepository;


        public APL_VeiculoRepository(ISession session) : base(session) {
            this.imagemRepository = new APL_ImagemRepository(session);
        }

        public APL_VeiculoDTO retornaPorPlaca(string placa)
        {

            // Normalizes the plate, for example "ABC-1 234" becomes "ABC1234". A null plate throws
            // NullReferenceException here.
            var placaReplace = placa.Replace("-", "").Replace(" ", "");


            // MatchMode.Anywhere wraps the text in wildcards, so any stored plate containing it
            // matches; when several match, the first row returned is used.
            return Sessao.QueryOver<APL_VeiculoDTO>().WhereRestrictionOn(w => w.Placa).IsLike(placaReplace, MatchMode.Anywhere ).List().FirstOrDefault();
        }

        /// <summary>
        /// The text is used as given, with no hyphen or space stripping.
        /// </summary>
        public List<APL_VeiculoDTO> retornaPorPlacaContains(string nome)
        {
            return
                Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.Placa.Contains(nome)).List().ToList();
        }

        public List<APL_VeiculoDTO> retornaPorSCondPessoa(int codigoPessoaScond)
        {
            return
                Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.SCondPessoa == codigoPessoaScond).List().ToList();
        }

        public List<APL_VeiculoDTO> retornaPorSCondPessoaECodigoVeiculo(int codigoPessoaScond, int codigoVeiculo)
        {
            return
                Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.SCondPessoa == codigoPessoaScond)
                       .And(a => a.CodigoVeiculo == codigoVeiculo).List().ToList();
        }

        public List<APL_VeiculoDTO> retornaPorUnidadeEBlocoId(string unidade, int blocoId)
        {
            return
                Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.Unidade == unidade)
                       .And(a => a.IDScondBloco == blocoId).List().ToList();
        }

        public List<APL_VeiculoDTO> retornaPorUnidade (string unidade)
        {
            return
                Sessao.QueryOver<APL_VeiculoDTO>().Where(w => w.Unidade == unidade).List().ToList();
        }

        public override APL_VeiculoDTO excluir(APL_VeiculoDTO objeto)
        {
            // A code of zero or below skips the image lookup, and any error while finding or
            // deleting the image is swallowed before the vehicle itself is deleted.
            if (objeto.CodigoImagem > 0)
            {
                try
                {
                    var imagemResultado = imagemRepository.retornaPorCodigo(objeto.CodigoImagem);

                    if (imagemResultado != null)
                    {
                        imagemRepository.excluir(imagemResultado);
                    }
                }
                catch
                {
                }
            }

            return base.excluir(objeto);
        }


    }
}
