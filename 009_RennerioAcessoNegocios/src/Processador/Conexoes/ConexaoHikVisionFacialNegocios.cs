using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using System;
using Classes = Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    /// <summary>
    /// Classe responsável pela implementação das regras de negócio da visão IConexaoHikVisionFacialView.
    /// </summary>
    public class ConexaoHikVisionFacialNegocios : Base<IConexaoHikVisionFacialView>
    {
        #region Membros

        /// <summary>
        /// Declaração das variáveis de acesso ao banco de dados.
        /// </summary>
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly PRO_AcessosDAO acessosDAO;

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor da classe que esta sendo utilizada como base de regra de negócio.
        /// Inicializa o DAO para realizar as operações utilizando-os para chegar ao banco de dados.
        /// </summary>
        /// <param name="view">IConexaoHikVisionFacialView que será utilizado como base.</param> 
        public ConexaoHikVisionFacialNegocios(IConexaoHikVisionFacialView view) : base(view)
        {
            //Inicializa os DAO para realizar operações no banco de dados.
            pessoaDAO = new APL_PessoaDAO();
            acessosDAO = new PRO_AcessosDAO();
        }

        #endregion

        #region Códigos

        /// <summary>
        /// Executa uma operação para salvar a leitura da passagem efetuada pelo equipamento LeitorFacial na
        /// tabela PRO_ACESSOS, monitorando em que lugar ocorreu o acesso.
        /// </summary>
        public bool Passagem(string pUserID, DateTime pDataHora, Classes.PRO_LeitorFacialDTO pFacial)
        {
            try
            {
                //Executar o bloco abaixo apenas caso tenha êxito em converter o UserID passado para numérico
                if (int.TryParse(pUserID, out int codpes))
                {
                    //Verifica se o dados retornados na leitura coincide com uma pessoa cadastrada na tabela APL_PESSOA.
                    Classes.APL_PessoaDTO pessoa = pessoaDAO.retornaPorCodigo(codpes);

                    if (pessoa != null)
                    {
                        //Monta as informações necessárias para salvar o acesso na tabela PRO_ACESSOS.
                        Classes.PRO_AcessosDTO acesso = new Classes.PRO_AcessosDTO
                        {
                            CodigoCliente = pFacial.CodigoCliente,
                            Unidade = pessoa.Unidade,
                            TipoEquipamento = "HIKVISION - Leitor Facial",
                            CodigoEquipamento = pFacial.CodigoLeitor,
                            DescricaoEquipamento = pFacial.Descricao,
                            CodigoPessoa = pessoa.CodigoPessoa,
                            NomePessoa = pessoa.Nome,
                            DataHora = DateTime.Now,
                            Observacao = "",
                            CodigoImagem = pessoa.CodigoImagem,
                            Card ="",
                            DataHoraGerou = pDataHora,
                            Bloco = pessoa.Bloco,
                            IDBloco = pessoa.IDScondBloco,
                            IDUnidade = pessoa.IDScondUnidade
                        };

                        //Efetua o salvamento do Acesso na tabela PRO_ACESSOS
                        acessosDAO.salvarOuAtualizar(acesso);

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);   
            }
            return false;
        }

        #endregion
    }
}
