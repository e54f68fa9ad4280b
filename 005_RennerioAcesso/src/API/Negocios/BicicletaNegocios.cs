/*
 * Carries out a resident's bicycle operations: listing by unit and block, saving, attaching a
 * picture and deleting. Every write first loads the logged person by code. For an existing record,
 * it then checks through DaUnidade that the bicycle sits in that person's unit and block, and
 * throws otherwise. Saved bicycles are stamped with the logged person's unit, block and client.
 * Picture changes go through the image repository first, and then the bicycle is saved again with
 * the image code.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;

namespace Rennerio.Acesso.API.Negocios
{
    public class BicicletaNegocios : BaseNegocios
    {
        private readonly APL_BicicletaRepository repository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly APL_ImagemRepository imagemRepository;
        public BicicletaNegocios(ISession session) : base(session)
        {
            repository = new APL_BicicletaRepository(this.session);
            pessoaRepository = new APL_PessoaRepository(this.session);
            imagemRepository = new APL_ImagemRepository(this.session);
        }
        // The record is the logged person's unit's: Unidade and IDScondBloco, the keys its listing filters by
        private static bool DaUnidade(APL_BicicletaDTO bicicleta, APL_PessoaDTO pessoa)
        {
            // A missing bicycle (null) counts as not belonging, so callers can pass a lookup
            // result straight in. Example: a bicycle with Unidade "101" and IDScondBloco 3 passes
            // only for a person with those same two values.
            return bicicleta != null && bicicleta.Unidade == pessoa.Unidade && bicicleta.IDScondBloco == pessoa.IDScondBloco;
        }

        internal object retornaPorUnidadeEBlocoId(string unidade, int blocoId)
        {
            return repository.retornaPorUnidadeEBlocoId(unidade, blocoId);
        }
        internal object salvarOuAtualizarBicicleta(APL_BicicletaDTO bicicleta, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            // A code of zero marks a new bicycle and skips the ownership check. A positive code
            // must name a stored bicycle of the same unit, and the stored copy is checked, not the
            // incoming body.
            if (bicicleta.CodigoBicicleta > 0 && !DaUnidade(repository.retornaPorCodigo(bicicleta.CodigoBicicleta), pessoaLogada))
                throw new Exception("Bicicleta não encontrada!");
            // Whatever unit, block and client the request carried are replaced by the logged
            // person's, so the record always lands in that person's unit.
            bicicleta.Unidade = pessoaLogada.Unidade;
            bicicleta.Bloco = pessoaLogada.Bloco;
            bicicleta.IDScondBloco = pessoaLogada.IDScondBloco;
            bicicleta.CodigoCliente = pessoaLogada.CodigoCliente;
			return repository.salvarOuAtualizar(bicicleta);
        }
        internal APL_ImagemDTO salvarOuAtualizarImagem(ClassesAuxiliares.v2.SaveImagemRequest imagem, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var bicicleta = repository.retornaPorCodigo(imagem.CodigoReferencia);
            if (!DaUnidade(bicicleta, pessoaLogada))
            {
                throw new Exception("Veiculo não encontrada.");
            }
            APL_ImagemDTO imagemNew = null;
            if (bicicleta.CodigoImagem > 0)
            {
                imagemNew = imagemRepository.retornaPorCodigo(bicicleta.CodigoImagem);
            }
            else
            {
                imagemNew = new APL_ImagemDTO();
            }
            imagemNew.Img = imagem.Base64;
            imagemNew.Length = imagem.Base64.Length.ToString();
            imagemNew.Tipo = "PET";
            imagemNew.Unidade = bicicleta.Unidade;
            imagemNew.FacialValido = false;
            imagemNew = imagemRepository.salvarOuAtualizar(imagemNew);
            bicicleta.CodigoImagem = imagemNew.CodigoImagem;
            repository.salvarOuAtualizar(bicicleta);
            return imagemNew;
        }
        internal object excluirBicicletaPorCodigo(int pCodigoBicicleta, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var bicicleta = repository.retornaPorCodigo(pCodigoBicicleta);
            if (!DaUnidade(bicicleta, pessoaLogada))
            {
                throw new Exception("Pet não encontrada!");
            }
            repository.excluir(bicicleta);
            return true;
        }
    }
}
