/*
 * Handles a resident's pets: listing by unit text and block id, saving, attaching a picture and
 * deleting. Each write loads the logged person and uses DaUnidade to require that the pet, when it
 * exists, has the same Unidade and IDScondBloco, throwing otherwise. Saves stamp the pet with the
 * person's unit, block and client. Picture uploads update or create one image row per pet and then
 * save the pet again with the image code.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Negocios
{
    public class PetNegocios : BaseNegocios
    {
        private readonly APL_PetRepository repository;
        private readonly APL_PessoaRepository pessoaRepository;
        private readonly APL_ImagemRepository imagemRepository;
        public PetNegocios(ISession session) : base(session)
        {
            repository = new APL_PetRepository(this.session);
            pessoaRepository = new APL_PessoaRepository(this.session);
            imagemRepository = new APL_ImagemRepository(this.session);
        }

        // The record is the logged person's unit's: Unidade and IDScondBloco, the keys its listing filters by
        private static bool DaUnidade(APL_PetDTO pet, APL_PessoaDTO pessoa)
        {
            // Comparing both keys keeps apart units with the same text in different blocks, for
            // example unit "12" in block 1 and unit "12" in block 2.
            return pet != null && pet.Unidade == pessoa.Unidade && pet.IDScondBloco == pessoa.IDScondBloco;
        }

        internal List<APL_PetDTO> retornaPorUnidadeEBlocoId(string unidade, int blocoId)
        {
            return repository.retornaPorUnidadeEBlocoId(unidade, blocoId);
        }

        internal object salvarOuAtualizarPet(APL_PetDTO pet, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            // Only positive codes are checked, since a code of zero marks a new pet.
            if (pet.CodigoPet > 0 && !DaUnidade(repository.retornaPorCodigo(pet.CodigoPet), pessoaLogada))
                throw new Exception("Pet não encontrada!");
            pet.Unidade = pessoaLogada.Unidade;
            pet.Bloco = pessoaLogada.Bloco;
            pet.IDScondBloco = pessoaLogada.IDScondBloco;
            pet.CodigoCliente = pessoaLogada.CodigoCliente;
            return repository.salvarOuAtualizar(pet);
        }

        internal APL_ImagemDTO salvarOuAtualizarImagem(ClassesAuxiliares.v2.SaveImagemRequest imagem, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var pet = repository.retornaPorCodigo(imagem.CodigoReferencia);
            if (!DaUnidade(pet, pessoaLogada))
            {
                throw new Exception("Veiculo não encontrada.");
            }
            APL_ImagemDTO imagemNew = null;
            // A pet that already has an image gets that row overwritten, rather than a second
            // image row being added.
            if (pet.CodigoImagem > 0)
            {
                imagemNew = imagemRepository.retornaPorCodigo(pet.CodigoImagem);
            }
            else
            {
                imagemNew = new APL_ImagemDTO();
            }
            imagemNew.Img = imagem.Base64;
            imagemNew.Length = imagem.Base64.Length.ToString();
            imagemNew.Tipo = "PET";
            imagemNew.Unidade = pet.Unidade;
            // FacialValido is reset to false on every upload, whatever the previous image held.
            imagemNew.FacialValido = false;
            imagemNew = imagemRepository.salvarOuAtualizar(imagemNew);
            pet.CodigoImagem = imagemNew.CodigoImagem;
            repository.salvarOuAtualizar(pet);
            return imagemNew;
        }

        internal bool excluirPetPorCodigo(int pCodigoPet, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var pet = repository.retornaPorCodigo(pCodigoPet);
            if (!DaUnidade(pet, pessoaLogada))
            {
                throw new Exception("Pet não encontrada!");
            }
            // Deletion goes through the pet repository only after the unit check above has passed.
            repository.excluir(pet);
            return true;
        }
    }
}
