using System;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    /// <summary>
    /// Classe de negócio da classe que implementa algumas funções do protoloco ZKFacial
    /// </summary>
    public class ConexaoZKFacialNegocios
    {
        private readonly PRO_LeitorFacialDAO facialDAO;
        private readonly PRO_FilaExecZKDAO filaExecZKDAO;

        public ConexaoZKFacialNegocios()
        {
            facialDAO = new PRO_LeitorFacialDAO();
            filaExecZKDAO = new PRO_FilaExecZKDAO();
        }

        /// <summary>
        /// Função para acionar o dispositivo ZKFacial
        /// </summary>
        /// <param name="pFacial">Objeto que contém os dados do dispositivo ZKFacial</param>
        /// <returns>Retorna <see langword="true"/> caso o acionamento seja executado com sucesso</returns>
        /// <returns>Retorna <see langword="false"/> caso o acionamento não seja executado com sucesso ou for encontrado alguma exceção</returns>
        public bool Acionar(PRO_LeitorFacialDTO pFacial)
        {
            try
            {
                PRO_LeitorFacialDTO leitorFacialDTO = facialDAO.retornaPorSerial(pFacial.Serial);
                if (leitorFacialDTO != null)
                {
                    PRO_FilaExecZKDTO filaDTO = new PRO_FilaExecZKDTO();
                    filaDTO.CodigoEquipamento = pFacial.CodigoLeitor;
                    filaDTO.CodigoCliente = 0;
                    filaDTO.DataHoraEnvio = DateTime.Now;
                    filaDTO.DataHoraGerou = DateTime.Now;
                    filaDTO.Status = "ABERTO";
                    filaDTO.CmdResponse = "";
                    //O Controle pelo pacote UDP/TCP pode ser realizado no final do pacote de comando, conforme formato abaixo: 
                    //C: 1: (Comando). Unidade ID (4byte); Porta (1byte); Estado Porta (1byte); Tipo Botão (1byte); tempo de abertura da fechadura (2bytes). 
                    //Exemplo: CONTROL DEVICE 010101030A. Número Unidade 01010103, Número Porta 0A(10).
                    filaDTO.Cmd = "C:1:CONTROL DEVICE 01010105" + "";
                    PRO_FilaExecZKDTO filaSalvo = filaExecZKDAO.salvarOuAtualizar(filaDTO);

                    //Verificaremos até 3 vezes se o equipamento retornará que o comando foi executado
                    //Caso durante o tempo tentado o equipamento não tenha comandado a execução o comando
                    //Será marcado com status ABORTADO na tabela PRO_FILAEXECZK          
                    for (int i = 0; i <= 2; i++)
                    {
                        PRO_FilaExecZKDTO filaExec = filaExecZKDAO.retornaPorCodigoStatus(filaSalvo.Codigo, "ENVIADO");
                        if (filaExec != null)
                        {
                            return true;
                        }
                        System.Threading.Thread.Sleep(1000);
                        System.Diagnostics.Debug.Print(i + " segundos");
                    }
                    filaSalvo.Status = "ABORTADO";
                    filaExecZKDAO.salvarOuAtualizar(filaSalvo);
                    return false;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
