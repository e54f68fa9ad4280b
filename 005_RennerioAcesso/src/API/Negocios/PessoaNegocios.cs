/*
 * Manages the people registered in a resident's unit: listing by unit id and registration type,
 * saving, attaching a picture and deleting. Writes load the logged person first and compare
 * IDScondUnidade, so only people of the same unit can be changed. A mismatch or a missing person
 * throws "Pessoa não encontrada". Saved people take the logged person's unit, block and client,
 * plus the given registration type.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Negocios
{
    public class PessoaNegocios : BaseNegocios
    {
        private APL_PessoaRepository pessoaRepository;
        private APL_ImagemRepository imagemRepository;
        public PessoaNegocios(ISession session) : base(session)
        {
            pessoaRepository = new APL_PessoaRepository(session);
            imagemRepository = new APL_ImagemRepository(session);
        }

        public List<APL_PessoaDTO> retornaPorTipoCadastroEUnidade(string tipoCadastro, int unidadeId)
        {
            // The arguments are passed in the repository's order, unit id first.
            return pessoaRepository.retornaPorUnidadeIdETipoCadastro(unidadeId, tipoCadastro);
        }

        public APL_PessoaDTO salvarOuAtualizarPessoa(APL_PessoaDTO pessoaDTO, string tipoCadastro, int codigoPessoaLogada)
        {
            var moradorCondominio = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            // For a missing person the ?. yields null, and null never equals the logged person's
            // unit id, so an unknown positive code throws just as another unit's person does. Code
            // zero creates a new person without the check.
            if (pessoaDTO.CodigoPessoa > 0 && pessoaRepository.retornaPorCodigo(pessoaDTO.CodigoPessoa)?.IDScondUnidade != moradorCondominio.IDScondUnidade)
                throw new Exception("Pessoa não encontrada!");
            pessoaDTO.Unidade = moradorCondominio.Unidade;
            pessoaDTO.Bloco = moradorCondominio.Bloco;
            pessoaDTO.IDScondBloco = moradorCondominio.IDScondBloco;
            pessoaDTO.IDScondUnidade = moradorCondominio.IDScondUnidade;
            pessoaDTO.CodigoCliente = moradorCondominio.CodigoCliente;
            // The registration type comes from the argument and replaces any type sent in the
            // body.
            pessoaDTO.TipoCadastro = tipoCadastro;
            return pessoaRepository.salvarOuAtualizar(pessoaDTO);

        }

        public APL_PessoaDTO retornaPessoaPorCodigo(int codigo)
        {
            return pessoaRepository.retornaPorCodigo(codigo);
        }

        public APL_ImagemDTO salvarOuAtualizarImagem(ClassesAuxiliares.v2.SaveImagemRequest saveImagem, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var pessoa = pessoaRepository.retornaPorCodigo(saveImagem.CodigoReferencia);
            if (pessoa == null || pessoa.IDScondUnidade != pessoaLogada.IDScondUnidade)
            {
                throw new Exception("Pessoa não encontrada.");
            }
            APL_ImagemDTO imagem = null;
            if (pessoa.CodigoImagem > 0)
            {
                imagem = imagemRepository.retornaPorCodigo(pessoa.CodigoImagem);
            }
            else
            {
                imagem = new APL_ImagemDTO();
            }
            imagem.Img = saveImagem.Base64;
            // Length stores the Base64 text's character count as a string; for example, "abcd"
            // gives "4".
            imagem.Length = saveImagem.Base64.Length.ToString();
            // The image type follows the person's registration type, unlike the fixed types used
            // for vehicles.
            imagem.Tipo = pessoa.TipoCadastro;
            imagem.Unidade = pessoa.Unidade;
            imagem.FacialValido = false;
            // The image is saved before the person, so the returned image's code can be stored on
            // the person.
            imagem = imagemRepository.salvarOuAtualizar(imagem);
            pessoa.CodigoImagem = imagem.CodigoImagem;
            pessoaRepository.salvarOuAtualizar(pessoa);
            return imagem;
        }

        public bool excluirPessoaPorCodigo(int codigoPessoa, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var pessoa = pessoaRepository.retornaPorCodigo(codigoPessoa);
            if (pessoa == null || pessoa.IDScondUnidade != pessoaLogada.IDScondUnidade)
            {
                throw new Exception("Pessoa não encontrada!");
            }
            pessoaRepository.excluir(pessoa);
            return true;
        }
    }
}
