using System;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using Classes = Rennerio.Acesso.Classes;
using Framework = Rennerio.Acesso.Framework;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    /// <summary>
    /// Classe responsável pela implementação das regras de negócio da visão IConexaoIdemiaMorphoView.
    /// </summary>
    public class ConexaoIdemiaMorphoNegocios : Base<IConexaoIdemiaMorphoView>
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
        /// <param name="view">IConexaoIdemiaMorphoView que será utilizado como base.</param>
        public ConexaoIdemiaMorphoNegocios(IConexaoIdemiaMorphoView view) : base(view)
        {
            //Inicializa os DAO para realizar operações no banco de dados.
            pessoaDAO = new APL_PessoaDAO();
            acessosDAO = new PRO_AcessosDAO();
        }

        #endregion

        #region Códigos

        /// <summary>
        /// Salva os registros de LocalLogEntry na Table PRO_ACESSOS quando ocorrer o evento de nova leitura do equipamento.
        /// </summary>
        /// <param name="pEvento">LocalLogEntry() responsável por conter as informações do evento ocorrido junto ao equipamento
        /// Morpho retornando os dados da leitura e quais ações foram tomada.
        /// </param>
        public void SalvarOuAtualizarAcesso(Framework.SDK.LocalLogEntry pEvento)
        {
            try
            {
                //Executa dentro da condição que for apenas de usuários reconhecidos com atribuição de êxito.
                if (pEvento.Action == "LOG_ACTION_USER_CONTROL_SUCCESSFUL" && pEvento.Status == "ACTION_PASS")
                {
                    //efetua a conversão da informação para numérico conforme determina o modelo de dados da camada APL_PESSOA
                    int codpes = Convert.ToInt32(pEvento.UserId);

                    //Busca a pessoa através do código da pessoa encontrado na leitura do Event.
                    Classes.APL_PessoaDTO pessoa = pessoaDAO.retornaPorCodigo(codpes);

                    //Executa apenas quando a pessoa não estiver nula.
                    if (pessoa != null)
                    {
                        //cria uma instância do acesso para preenchê-la com os dados coletados acima.
                        Classes.PRO_AcessosDTO acessos = new Classes.PRO_AcessosDTO
                        {
                            Card = "", //Campo com o codigo de numero de cartões somente quando for utilizada uma leitora com cartões
                            CodigoAcesso = 0, //codigo do acesso para controle do sistema - autoincremento
                            CodigoCliente = View.Morpho.CodigoCliente, //id condominio, Cliente
                            CodigoEquipamento = View.Morpho.Codigo, //id equipamento
                            CodigoImagem = pessoa.CodigoImagem, //Imagem relacionada a pessoa
                            CodigoPessoa = pessoa.CodigoPessoa, //Campo com o Coddigo da Pessoa na tabela APL_PESSOA
                            DataHora = DateTime.Now, //Data e Hora da Inserção do Registro (pode ser diferente da DataHoraGerou)
                            DataHoraGerou = DateTime.ParseExact(pEvento.Date, "yyyyMMddTHHmmss", null), //Data e Hora do Acesso
                            DescricaoEquipamento = View.Morpho.Descricao, //Descricao do Equipamento
                            NomePessoa = pessoa.Nome, //Nome da Pessoa
                            Observacao = pEvento.Id, //Código do Evento do Morpho
                            TipoEquipamento = "Idemia - Morpho", //Tipo de Equipamento - Acesso
                            Unidade = pessoa.Unidade //Unidade do Morador
                        };

                        //Salva o acesso no Banco de Dados
                        acessosDAO.salvarOuAtualizar(acessos);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        #endregion
    }
}
