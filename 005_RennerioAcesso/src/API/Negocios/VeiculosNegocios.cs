/*
 * Handles a resident's vehicles: listing by unit text and block id, lookup by code, saving,
 * attaching a picture and deleting. Writes first load the logged person and require, through
 * DaUnidade, that an existing vehicle has that person's Unidade and IDScondBloco; otherwise they
 * throw "Veiculo não encontrada". Saved vehicles are stamped again with the person's unit, block
 * and client. Pictures are stored as "VEICULO" images and linked back to the vehicle by code.
 */
using Rennerio.Acesso.API.DataAccess;
using Rennerio.Acesso.Classes;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Rennerio.Acesso.API.Negocios
{
    public class VeiculosNegocios : BaseNegocios
    {
        private APL_VeiculoRepository veiculoRepository;
        private APL_ImagemRepository imagemRepository;
        private APL_UnidadeRepository unidadeRepository;
        private APL_PessoaRepository pessoaRepository;
        public VeiculosNegocios(ISession session) : base(session)
        {
            veiculoRepository = new APL_VeiculoRepository(session);
            imagemRepository = new APL_ImagemRepository(session);
            unidadeRepository = new APL_UnidadeRepository(session);
            pessoaRepository = new APL_PessoaRepository(session);
        }

        // The record is the logged person's unit's: Unidade and IDScondBloco, the keys its listing filters by
        private static bool DaUnidade(APL_VeiculoDTO veiculo, APL_PessoaDTO pessoa)
        {
            // A null vehicle fails the check, which is how an unknown code in the image and delete
            // paths produces the same exception as another unit's vehicle.
            return veiculo != null && veiculo.Unidade == pessoa.Unidade && veiculo.IDScondBloco == pessoa.IDScondBloco;
        }

        public List<APL_VeiculoDTO> retornaPorUnidadeEBlocoId(string unidade, int blocoId)
        {
            return veiculoRepository.retornaPorUnidadeEBlocoId(unidade, blocoId);
        }

        public APL_VeiculoDTO salvarOuAtualizarVeiculo(APL_VeiculoDTO veiculoDTO, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            // The stored copy is checked, not the incoming body, so changing Unidade in the
            // request cannot pass the check. New vehicles with code zero skip it.
            if (veiculoDTO.CodigoVeiculo > 0 && !DaUnidade(veiculoRepository.retornaPorCodigo(veiculoDTO.CodigoVeiculo), pessoaLogada))
                throw new Exception("Veiculo não encontrada!");
            veiculoDTO.Unidade = pessoaLogada.Unidade;
            veiculoDTO.Bloco = pessoaLogada.Bloco;
            veiculoDTO.IDScondBloco = pessoaLogada.IDScondBloco;
            veiculoDTO.CodigoCliente = pessoaLogada.CodigoCliente;
            return veiculoRepository.salvarOuAtualizar(veiculoDTO);
        }

        public APL_VeiculoDTO retornaVeiculoPorCodigo(int codigo)
        {
            return veiculoRepository.retornaPorCodigo(codigo);
        }

        public APL_ImagemDTO salvarOuAtualizarImagem(ClassesAuxiliares.v2.SaveImagemRequest saveImagem, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var veiculo = veiculoRepository.retornaPorCodigo(saveImagem.CodigoReferencia);
            if (!DaUnidade(veiculo, pessoaLogada))
            {
                throw new Exception("Veiculo não encontrada.");
            }
            APL_ImagemDTO imagem = null;
            // A positive CodigoImagem reuses the linked image row. Otherwise a new image is
            // created, and its code is written onto the vehicle after saving.
            if (veiculo.CodigoImagem > 0)
            {
                imagem = imagemRepository.retornaPorCodigo(veiculo.CodigoImagem);
            }
            else
            {
                imagem = new APL_ImagemDTO();
            }
            imagem.Img = saveImagem.Base64;
            // Length holds the Base64 character count as text; for example, a 1000-character
            // string gives "1000".
            imagem.Length = saveImagem.Base64.Length.ToString();
            imagem.Tipo = "VEICULO";
            imagem.Unidade = veiculo.Unidade;
            imagem.FacialValido = false;
            imagem = imagemRepository.salvarOuAtualizar(imagem);
            veiculo.CodigoImagem = imagem.CodigoImagem;
            // The vehicle is saved again only to persist the image code.
            veiculoRepository.salvarOuAtualizar(veiculo);
            return imagem;
        }

        public bool excluirVeiculoPorCodigo(int codigoVeiculo, int codigoPessoaLogada)
        {
            var pessoaLogada = pessoaRepository.retornaPorCodigo(codigoPessoaLogada);
            var veiculo = veiculoRepository.retornaPorCodigo(codigoVeiculo);
            if (!DaUnidade(veiculo, pessoaLogada))
            {
                throw new Exception("Veiculo não encontrada!");
            }
            veiculoRepository.excluir(veiculo);
            return true;
        }
    }
}
