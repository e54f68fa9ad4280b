using System;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Negocios;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Classes;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using Newtonsoft.Json;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoDahuaCameraIPNegocios : Base<IConexaoDahuaCameraIPView>
    {
        private readonly APL_ImagemDAO imagemDAO;
        private readonly ADM_NotificacaoDAO notificacaoDAO;
        private readonly PRO_CameraIPDAO cameraIPDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_VagaDAO vagaDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_AcionadorDAO acionadorDAO;

        public ConexaoDahuaCameraIPNegocios(IConexaoDahuaCameraIPView view)
            : base(view)
        {
            imagemDAO = new APL_ImagemDAO();
            notificacaoDAO = new ADM_NotificacaoDAO();
            cameraIPDAO = new PRO_CameraIPDAO();
            pessoaDAO = new APL_PessoaDAO();
            unidadeDAO = new APL_UnidadeDAO();
            veiculoDAO = new APL_VeiculoDAO();
            vagaDAO = new APL_VagaDAO();
            acessosDAO = new PRO_AcessosDAO();
            acionadorDAO = new APL_AcionadorDAO();
        }

        #region Eventos
        
        /// <summary>
        /// Executa a ação de liberação de notificação ao verificar que o numero de pessoas dentro da eclusa fere
        /// os parametros de segurança. 
        /// </summary>
        /// <param name="excesso">bool: Excesso de pessoas na eclusa.</param>
        /// <returns>Retorna "true" quando há necessidade de executar uma notificação e "false" quando não há.</returns>
        public bool RetornoContagemPessoas(bool excesso)
        {
            try
            {
                if (excesso)
                {
                    ADM_NotificacaoDTO notificacao = new ADM_NotificacaoDTO();
                    notificacao.Titulo = "CONTAGEM ECLUSA";
                    notificacao.Descricao = "EXCESSO DE PESSOAS NA ECLUSA - " + DateTime.Now.ToString("HH:mm:ss");
                    notificacao.TipoNotificacao = "EXCESSO ECLUSA";
                    notificacao.Status = "A";

                    notificacaoDAO.salvarOuAtualizar(notificacao);

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Executa a ação de liberação de acesso do veiculo alocado (ou não) em uma unidade.
        /// </summary>
        /// <param name="placa">String: Placa lida na camera.</param>
        /// <param name="serial">String: Numero serial da camera que efetuou a leitura do veiculo.</param>
        public void RetornoVeiculos(string placa, string serial)
        {
            try
            {
                RootAlarme response = new RootAlarme();
                response.AlarmInfoPlate = new AlarmInfoPlate();
                response.AlarmInfoPlate.result = new Result();
                response.AlarmInfoPlate.result.PlateResult = new Plateresult();
                response.AlarmInfoPlate.result.PlateResult.license = placa;
                response.AlarmInfoPlate.serialno = serial;

                LPR(response);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna a imagem contida no banco, de acordo com o código informado.
        /// </summary>
        /// <param name="pCodigo">int: Codigo da imagem a ser pesquisada no banco.</param>
        /// <returns>Resulta a imagem encontrada no parametro códiigo. Caso não encontre, resulta nulo.</returns>
        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            return imagemDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Evento executado quando a camera le uma placa de veiculo, como maneira de automatizar os portões (liberar).
        /// </summary>
        /// <param name="pAlarme">RootAlarme: Valor retornado pela API contendo as informações da placae a camera que a leu.</param>
        /// <returns>Resulta true se salvar as informações na base de dados, e false caso contrário.</returns>
        public bool LPR(RootAlarme pAlarme)
        {
            try
            {
                if (pAlarme.AlarmInfoPlate != null)
                {
                    PRO_CameraIPDTO camera = cameraIPDAO.retornaPorSerial(pAlarme.AlarmInfoPlate.serialno);

                    if (camera != null)
                    {
                        APL_VeiculoDTO veiculo = veiculoDAO.retornaPorPlaca(pAlarme.AlarmInfoPlate.result.PlateResult.license);

                        if (veiculo != null)
                        {
                            APL_UnidadeDTO unidade = unidadeDAO.retornaPorUnidadeEBloco(veiculo.Unidade, veiculo.Bloco);

                            if (unidade == null)
                            {
                                unidade = new APL_UnidadeDTO
                                {
                                    Unidade = veiculo.Unidade,
                                    Bloco = "",
                                    IDScond = 0,
                                    IDScondBloco = veiculo.IDScondBloco
                                };
                            }

                            ADM_ParametroDTO parametro = ParametroDTO;

                            if (parametro.UtilizaControleVagasAlphaLPR)
                            {
                                var lista_vagas = vagaDAO.retornaListaPorUnidade(unidade);

                                if (lista_vagas != null)
                                {
                                    if (camera.Direcao == "ENTRADA")
                                    {
                                        //Todas as vagas disponíveis
                                        var vagas_livres = lista_vagas.Where(w => !w.EmUso || w.CodigoVeiculo == veiculo.CodigoVeiculo).OrderByDescending(w => w.CodigoVeiculo == veiculo.CodigoVeiculo).ToList();

                                        if (vagas_livres != null && vagas_livres.Count > 0)
                                        {
                                            Acionar(camera.CodigoAcionador);

                                            //Seleciona a primeira vaga livre, para ocupá-la.
                                            APL_VagaDTO vaga = vagas_livres.FirstOrDefault();

                                            //Ocupar a vaga que o veiculo estacionou primeiro
                                            vaga.CodigoVeiculo = veiculo.CodigoVeiculo;
                                            vaga.EmUso = true;
                                            vagaDAO.salvarOuAtualizar(vaga);

                                            PRO_AcessosDTO acesso = new PRO_AcessosDTO
                                            {
                                                CodigoAcesso = 0,
                                                Card = veiculo.Placa,
                                                CodigoImagem = veiculo.CodigoImagem,
                                                CodigoPessoa = veiculo.CodigoVeiculo,
                                                Bloco = unidade.Bloco,
                                                Unidade = unidade.Unidade,
                                                IDBloco = unidade.IDScondBloco,
                                                IDUnidade = unidade.IDScond,
                                                NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                                CodigoCliente = veiculo.CodigoCliente,
                                                CodigoEquipamento = camera.CodigoCamera,
                                                DescricaoEquipamento = camera.Descricao,
                                                DataHora = DateTime.Now,
                                                DataHoraGerou = DateTime.Now,
                                                Leitora = "",
                                                Observacao = "ENTRADA",
                                                TipoEquipamento = "LPR"
                                            };

                                            acessosDAO.salvarOuAtualizar(acesso);
                                        }
                                        else
                                        {
                                            ADM_NotificacaoDTO notificacao = new ADM_NotificacaoDTO()
                                            {
                                                CodigoReferencia = veiculo.CodigoVeiculo,
                                                Codigo = 0,
                                                DataCriacao = DateTime.Now,
                                                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                                Descricao = "NÃO HÁ VAGA PARA O VEICULO PLACA: " + veiculo.Placa + " - (Bloco: " + veiculo.Bloco + " - Unidade:" + veiculo.Unidade + ") TODAS AS VAGAS ESTÃO OCUPADAS.",
                                                Resumo = "",
                                                Status = "A",
                                                TipoNotificacao = "LPR - SEM VAGA",
                                                TipoReferencia = "VEICULO",
                                                Titulo = "RECONHECIMENTO DE PLACA - SEM VAGA",
                                                Usuario = ""
                                            };

                                            notificacaoDAO.salvarOuAtualizar(notificacao);
                                        }
                                    }
                                    else
                                    {
                                        Acionar(camera.CodigoAcionador);

                                        //Busca a vaga que contenha exatamente aquele veiculo suspeito.
                                        var vagas = lista_vagas.Where(w => w.CodigoVeiculo == veiculo.CodigoVeiculo).ToList();

                                        if (vagas != null && vagas.Count > 0)
                                        {
                                            vagas.ForEach(f => {
                                                f.EmUso = false;
                                                f.CodigoVeiculo = 0;
                                                vagaDAO.salvarOuAtualizar(f);
                                            });
                                        }

                                        PRO_AcessosDTO acesso = new PRO_AcessosDTO
                                        {
                                            CodigoAcesso = 0,
                                            Card = veiculo.Placa,
                                            CodigoImagem = veiculo.CodigoImagem,
                                            CodigoPessoa = veiculo.CodigoVeiculo,
                                            Bloco = unidade.Bloco,
                                            Unidade = unidade.Unidade,
                                            IDBloco = unidade.IDScondBloco,
                                            IDUnidade = unidade.IDScond,
                                            NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                            CodigoCliente = veiculo.CodigoCliente,
                                            CodigoEquipamento = camera.CodigoCamera,
                                            DescricaoEquipamento = camera.Descricao,
                                            DataHora = DateTime.Now,
                                            DataHoraGerou = DateTime.Now,
                                            Leitora = "",
                                            Observacao = "SAIDA",
                                            TipoEquipamento = "LPR"
                                        };

                                        acessosDAO.salvarOuAtualizar(acesso);
                                    }
                                }
                            }
                            else
                            {
                                //Acionamento direto (sem controle de vagas)
                                Acionar(camera.CodigoAcionador);

                                PRO_AcessosDTO acesso = new PRO_AcessosDTO
                                {
                                    CodigoAcesso = 0,
                                    Card = veiculo.Placa,
                                    CodigoImagem = veiculo.CodigoImagem,
                                    CodigoPessoa = veiculo.CodigoVeiculo,
                                    Bloco = unidade.Bloco,
                                    Unidade = unidade.Unidade,
                                    IDBloco = unidade.IDScondBloco,
                                    IDUnidade = unidade.IDScond,
                                    NomePessoa = veiculo.Marca + " - " + veiculo.Modelo + " - " + veiculo.Cor,
                                    CodigoCliente = veiculo.CodigoCliente,
                                    CodigoEquipamento = camera.CodigoCamera,
                                    DescricaoEquipamento = camera.Descricao,
                                    DataHora = DateTime.Now,
                                    DataHoraGerou = DateTime.Now,
                                    Leitora = "",
                                    Observacao = "ENTRADA",
                                    TipoEquipamento = "LPR"
                                };

                                acessosDAO.salvarOuAtualizar(acesso);
                            }
                        }
                        else
                        {
                            ADM_NotificacaoDTO notificacao = new ADM_NotificacaoDTO()
                            {
                                CodigoReferencia = 0,
                                Codigo = 0,
                                DataCriacao = DateTime.Now,
                                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                                Descricao = "PLACA NÃO RECONHECIDA OU NÃO CADASTRADA (" + pAlarme.AlarmInfoPlate.result.PlateResult.license + ")",
                                Resumo = "",
                                Status = "A",
                                TipoNotificacao = "LPR - ERRO LEITURA",
                                TipoReferencia = "VEICULO",
                                Titulo = "RECONHECIMENTO DE PLACA",
                                Usuario = ""
                            };

                            notificacaoDAO.salvarOuAtualizar(notificacao);
                        }
                    }

                    TimeSpan ts = TimeSpan.FromTicks(DateTime.Now.Ticks);

                    Response_Alarminfoplate response_alarm = new Response_Alarminfoplate();
                    response_alarm.info = "Ok";
                    response_alarm.content = "retransfer_stop";
                    response_alarm.is_pay = "true";
                    response_alarm.serialData = new Serialdata[] {
                        new Serialdata() { serialChannel=0, data= Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ts.TotalSeconds.ToString())), dataLen = ts.TotalSeconds.ToString().Length },
                        new Serialdata() { serialChannel=1, data= Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(ts.TotalSeconds.ToString())), dataLen = ts.TotalSeconds.ToString().Length }
                    };

                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Evento executado apenas quando a Camera utilizar o recurso FaceRecognition.
        /// </summary>
        /// <param name="id">String Codigo da Pessoa atribuido no FDLib.</param>
        /// <param name="serial">String Numero serial da camera que efetuou a leitura.</param>
        public void FaceRecognition(int id, string serial)
        {
            APL_PessoaDTO pessoa = pessoaDAO.retornaPorCodigo(id);

            if (pessoa != null)
            {
                APL_UnidadeDTO unidade = unidadeDAO.retornaPorUnidadeIdEBlocoId(pessoa.IDScondUnidade, pessoa.IDScondBloco);
                PRO_CameraIPDTO camera = cameraIPDAO.retornaPorSerial(serial);

                if (camera == null)
                    return;

                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO
                    {
                        Unidade = pessoa.Unidade,
                        Bloco = pessoa.Bloco,
                        IDScond = pessoa.IDScondUnidade,
                        IDScondBloco = pessoa.IDScondBloco
                    };
                }

                Acionar(camera.CodigoAcionador);

                PRO_AcessosDTO acesso = new PRO_AcessosDTO
                {
                    CodigoAcesso = 0,
                    Card = "0",
                    CodigoImagem = pessoa.CodigoImagem,
                    CodigoPessoa = pessoa.CodigoPessoa,
                    Bloco = unidade.Bloco,
                    Unidade = unidade.Unidade,
                    IDBloco = unidade.IDScondBloco,
                    IDUnidade = unidade.IDScond,
                    NomePessoa = pessoa.Nome,
                    CodigoCliente = pessoa.CodigoCliente,
                    CodigoEquipamento = camera.CodigoCamera,
                    DescricaoEquipamento = camera.Descricao,
                    DataHora = DateTime.Now,
                    DataHoraGerou = DateTime.Now,
                    Leitora = "",
                    Observacao = "ENTRADA",
                    TipoEquipamento = "RECONHECIMENTO FACIAL"
                };

                acessosDAO.salvarOuAtualizar(acesso);
            }
        }


        /// <summary>
        /// Evento executado quando a camera não reconhece uma pessoa.!
        /// </summary>
        public void FaceRecognitionNegado()
        {
            ADM_NotificacaoDTO notificacao = new ADM_NotificacaoDTO
            {
                CodigoReferencia = 0,
                Codigo = 0,
                DataCriacao = DateTime.Now,
                DataEncerramento = Convert.ToDateTime("2000-01-01"),
                Descricao = "ROSTO NAO RECONHECIDO OU NAO CADASTRADO",
                Resumo = "",
                Status = "A",
                TipoNotificacao = "LPR - ERRO LEITURA",
                TipoReferencia = "PESSOA",
                Titulo = "RECONHECIMENTO FACIAL",
                Usuario = ""
            };

            notificacaoDAO.salvarOuAtualizar(notificacao);
        }
        
        #endregion

        #region Métodos


        /// <summary>
        /// Envia comando via socket para acionar um acionador ligado a placa acionadora.
        /// </summary>
        /// <param name="pCodigoAcionador">int : Código do acionador</param>
        /// <returns>resulta true caso consiga enviar o comando e false caso contrário.</returns>
        private bool Acionar(int pCodigoAcionador)
        {
            try
            {
                APL_AcionadorDTO acionador = null;
                ADM_ParametroDTO u_parametro = null;

                u_parametro = ParametroDTO;

                acionador = acionadorDAO.retornaPorCodigo(pCodigoAcionador);

                try
                {
                    if (u_parametro != null && acionador != null)
                    {
                        IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(u_parametro.HostServer), 7550);

                        using (UdpClient udpClient = new UdpClient())
                        {
                            //Inicia as configurações do comando para acionar o equipamento
                            Comando com = new Comando
                            {
                                TipoEquipamento = "ACIONAR",
                                Parametros = new string[] { JsonConvert.SerializeObject(acionador) }
                            };


                            byte[] requestData = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(com));
                            udpClient.Send(requestData, requestData.Count(), endpoint);
                        }

                        return true;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Efetua uma busca na tabela PRO_CAMERAIP através do id para atualizar o campo serial.
        /// </summary>
        /// <param name="pCamera">PRO_CameraIPDTO: camera contendo o código e o serial (numero de serie do equipamento) a ser gravado.</param>
        /// <returns>resulta true se efetuar a alteração com sucesso e false caso contrário.</returns>
        public bool AtualizarSerialCamera(PRO_CameraIPDTO pCamera)
        {
            try
            {
                PRO_CameraIPDTO camera = cameraIPDAO.retornaPorCodigo(pCamera.CodigoCamera);

                if (camera != null)
                {
                    camera.Serial = pCamera.Serial;

                    cameraIPDAO.salvarOuAtualizar(camera);

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }


        #endregion

        #region Classes

        /// <summary>
        /// Informações de hardware do equipamento.
        /// </summary>
        public class Equipamento
        {
            public string TipoEquipamento { get; set; }
            public int CodigoEquipamento { get; set; } //id equipamento Hardware
            public string Descricao { get; set; } //Descrição do Equipamento - Hardware
            public object Objeto { get; set; } //Objeto Hardware

        }

        /// <summary>
        /// Informações retornadas durante uma leitura do equipamento.
        /// </summary>
        public class EventoPassagem
        {
            public PRO_AcessosDTO Acesso { get; set; } //Informações do Acesso Efetuado
            public APL_ImagemDTO Imagem { get; set; } //Imagem da PESSOA ou VEICULO que efetuou o acesso
            public List<APL_PessoaDTO> PessoasUnidade { get; set; }
            public List<APL_ImagemDTO> ImagensUnidade { get; set; }

        }
        
        /// <summary>
        /// Classe que controla a comunicação com os componentes para fazer o que for necessário. Comandos.
        /// </summary>
        public class Comando
        {
            public Comando() { }

            public string TipoEquipamento { get; set; }
            public int CodigoCliente { get; set; } //id condominio Hardware
            public int CodigoEquipamento { get; set; } //id equipamento Hardware
            public string TipoComando { get; set; }
            public string[] Parametros { get; set; } //Array de Parâmetros que sejam necessários para a operação do comando.
        }

        /// <summary>
        /// Estrutura de dados gerada pelo Response do sistema para DAHUA Camera que emite dados caso uma placa de veiculo seja detectada.
        /// Para detectar as informações que retornam, deverão ser configurados os HTTP LISTEN PORT na mesma, para CgiAlarmInfoPlate.cgi. 
        /// </summary>
        public class RootAlarme
        {
            public AlarmInfoPlate AlarmInfoPlate { get; set; }
        }

        public class AlarmInfoPlate
        {
            public int channel { get; set; } //Indica qual canal do equipamento está buscando.
            public string deviceName { get; set; } //Indica qual equipamento está buscando no momento.
            public string ipaddr { get; set; } //Ip do equipamento responsável pela busca
            public Result result { get; set; } //Informações detecadas e resultado do equipamento.
            public string serialno { get; set; } //Numero de serie do equipamento, é por ela que a sala de eventos detecta que a informação pertence a este equipamento.
        }

        public class Result
        {
            public Plateresult PlateResult { get; set; }
        }

        public class Plateresult
        {
            public int bright { get; set; } //indica o brilho
            public int carBright { get; set; } //indica o brilho do carro
            public int carColor { get; set; }
            public int colorType { get; set; }
            public int colorValue { get; set; }
            public int confidence { get; set; }
            public int direction { get; set; }
            public string license { get; set; } //Texto da placa lida.
            public Location location { get; set; }
            public Timestamp timeStamp { get; set; }
            public int timeUsed { get; set; } //Tempo usado para reconhecimento
            public int triggerType { get; set; }
            public int type { get; set; }
        }

        public class Location
        {
            public RECT RECT { get; set; } //Tamanho da placa no visor da imagem.
        }

        public class RECT
        {
            public int left { get; set; }
            public int top { get; set; }
            public int right { get; set; }
            public int bottom { get; set; }
        }

        public class Timestamp
        {
            public Timeval Timeval { get; set; }//retorna a data da emissão da imagem.
        }

        public class Timeval
        {
            public int sec { get; set; }
            public int usec { get; set; }
        }


        public class Response_Alarminfoplate
        {
            public string info { get; set; }
            public string content { get; set; } //Sinaliza ao equipamento se deverá retransmitir ou não a informação caso ele esteja em modo de Reconnect
            public string is_pay { get; set; }
            public Serialdata[] serialData { get; set; }
        }

        public class Serialdata
        {
            public int serialChannel { get; set; }
            public string data { get; set; } //Dados a ser enviados (formato base64).
            public int dataLen { get; set; } //Tamanho do campo de dados.

        }
        #endregion
    }
}
