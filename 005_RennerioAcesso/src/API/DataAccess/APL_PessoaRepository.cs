/*
 * Queries person records by registration type, unit, block, name, block state, login credentials
 * or token. Each method is a single QueryOver filter on the inherited session. The repository also
 * owns an image repository built on the same session, which it uses only when deleting a person,
 * so that the linked image is removed first. Single-result lookups limit the query to one row and
 * return null when nothing matches, and list lookups return an empty list.
 */
using Rennerio.Acesso.Classes;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.API.DataAccess
{
    public class APL_PessoaRepository : BaseRepository<APL_PessoaDTO>
    {
        /// <summary>
        /// Uses this repository's session, so the image and person deletions go through the same
        /// NHibernate session.
        /// </summary>
        private readonly APL_ImagemRepository imagemRepository;
        public APL_PessoaRepository(ISession session) : base(session)
        {
            this.imagemRepository = new APL_ImagemRepository(session);
        }

        public int moradoresCount()
        {
            // Counts residents with a database count query instead of loading the rows.
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.TipoCadastro == "MORADOR").RowCount();
        }

        public List<APL_PessoaDTO> retornaMoradores()
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.TipoCadastro == "MORADOR").List().ToList();
        }

        public List<APL_PessoaDTO> retornaFuncionarios()
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.TipoCadastro == "FUNCIONARIO").List().ToList();
        }

        public List<APL_PessoaDTO> retornaAutorizados()
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.TipoCadastro == "AUTORIZADO").List().ToList();
        }

        public List<APL_PessoaDTO> retornaPorUnidadeEBloco(string unidade, string bloco)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade)
                .And(a => a.Bloco == bloco).List().ToList();
        }

        /// <summary>
        /// This overload matches the block by its numeric IDScondBloco rather than the Bloco text.
        /// </summary>
        public List<APL_PessoaDTO> retornaPorUnidadeEBloco(string unidade, int blocoId)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade)
                .And(a => a.IDScondBloco == blocoId).List().ToList();
        }

        public List<APL_PessoaDTO> retornaPorUnidadeEBlocoETipoCadastro(string unidade, string bloco, string tipoCadastro)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade)
                .And(a => a.Bloco == bloco).And(a => a.TipoCadastro == tipoCadastro).List().ToList();
        }

        public List<APL_PessoaDTO> retornaPorUnidadeETipoCadastro(string unidade, string tipoCadastro)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade)
                .And(a => a.TipoCadastro == tipoCadastro).List().ToList();
        }

        public List<APL_PessoaDTO> retornaPorUnidadeIdETipoCadastro(int unidadeId, string tipoCadastro)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.IDScondUnidade == unidadeId)
                .And(a => a.TipoCadastro == tipoCadastro).List().ToList();
        }

        public List<APL_PessoaDTO> retornaPorUnidade(string unidade)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Unidade == unidade).List().ToList();
        }

        public List<APL_PessoaDTO> retornaPorNomeContains(string nome)
        {
            // Matches people whose Nome contains the given text anywhere, not only at the start.
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Nome.Contains(nome)).List().ToList();
        }

        public List<APL_PessoaDTO> retornaListaNaoBloqueadas()
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Bloqueado == false).List().ToList();
        }

        public List<APL_PessoaDTO> retornaListaNaoBloqueadasPorCodigoPessoa(int codigoPessoa)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.Bloqueado == false).And(a => a.CodigoPessoa == codigoPessoa).List().ToList();
        }

        public APL_PessoaDTO retornaPorUsuarioSenha(string usuario, string senha)
        {
            // A match on either Email or Telefone together with Senha is accepted, and people with
            // BloqueioApp set are excluded. Take(1) caps the result at one row, so SingleOrDefault
            // returns null rather than throwing when several people share the credentials.
            return this.Sessao.QueryOver<APL_PessoaDTO>()
                .Where(w => (w.Email == usuario || w.Telefone == usuario) && w.Senha == senha && w.BloqueioApp == false).Take(1).SingleOrDefault();
        }

        public List<APL_PessoaDTO> retornaListaPorUsuarioSenha(string usuario, string senha)
        {
            // Same filter as retornaPorUsuarioSenha, but returns every matching person instead of
            // at most one.
            return this.Sessao.QueryOver<APL_PessoaDTO>()
                .Where(w => (w.Email == usuario || w.Telefone == usuario) && w.Senha == senha && w.BloqueioApp == false).List().ToList();
        }

        public List<APL_PessoaDTO> retornaListaPorToken(string token)
        {
            // Unlike retornaPorToken, this applies no Bloqueado check.
            return this.Sessao.QueryOver<APL_PessoaDTO>()
                .Where(w => w.Token == token).List().ToList(); 
        }

        public APL_PessoaDTO retornaPorToken(string token)
        {
            // Excludes people with Bloqueado set, whereas the token-and-password lookup below
            // checks BloqueioApp instead.
            return this.Sessao.QueryOver<APL_PessoaDTO>()
                .Where(s => s.Token == token && s.Bloqueado == false).Take(1).SingleOrDefault();
        }

        public APL_PessoaDTO retornaPorTokenSenha(string token, string senha)
        {
            return this.Sessao.QueryOver<APL_PessoaDTO>()
                .Where(w => w.Token == token && w.Senha == senha && w.BloqueioApp == false).Take(1).SingleOrDefault();
        }

        public List<APL_PessoaDTO> retornaPessoasUnidade(int codigoCliente, string unidade, string bloco, int codigoPessoa)
        {
            // Returns the other people of the same client, unit and block, leaving out the person
            // whose CodigoPessoa is given.
            return this.Sessao.QueryOver<APL_PessoaDTO>().Where(w => w.CodigoCliente == codigoCliente)
                .And(a=>a.Unidade == unidade)
                .And(a=>a.Bloco == bloco)
                .And(a=>a.CodigoPessoa != codigoPessoa).List().ToList();
        }

        /// <summary>
        /// When CodigoImagem is positive, deletes the person's linked image before the person; a
        /// CodigoImagem of 0 or less skips the image lookup entirely.
        /// </summary>
        public override APL_PessoaDTO excluir(APL_PessoaDTO objeto)
        {
            if(objeto.CodigoImagem > 0)
            {
                // Any failure while finding or deleting the image is swallowed, so base.excluir
                // still runs for the person even if the image remains.
                try
                {
                    var imagem = this.imagemRepository.retornaPorCodigo(objeto.CodigoImagem);
                    if(imagem != null)
                    {
                        this.imagemRepository.excluir(imagem);
                    }                    
                }
                catch { }
            }
            
            return base.excluir(objeto);
        }
    }
}
