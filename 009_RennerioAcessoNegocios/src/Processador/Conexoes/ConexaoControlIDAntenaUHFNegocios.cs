/*
 * Turns one device notification into stored records. The antenna is found by the notification's
 * device serial, and only the first object change is read. For access or alarm logs, a vehicle is
 * resolved from the log's user id, then either an access record or an alarm event is saved, and
 * finally the antenna with its new last-event time. The access saved most recently is exposed
 * through acessoUltimo. Any exception is printed to debug output and makes the result false.
 * Otherwise the result is true, including when nothing was written.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.SDK.ControlDAntenaUHF;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoControlIDAntenaUHFNegocios : Base<IConexaoControlIDAntenaUHFView>
    {
        /// <summary>
        /// These data-access objects are created once per instance and reused for every
        /// notification this instance handles.
        /// </summary>
        private readonly PRO_AntenaUHFDAO antenaUHFDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_EventoDAO eventoDAO;
        private readonly APL_VeiculoDAO veiculoDAO;

        public ConexaoControlIDAntenaUHFNegocios(IConexaoControlIDAntenaUHFView view) : base(view)
        {
            antenaUHFDAO = new PRO_AntenaUHFDAO();
            acessosDAO = new PRO_AcessosDAO();
            eventoDAO = new APL_EventoDAO();
            veiculoDAO = new APL_VeiculoDAO();
        }

        /// <summary>
        /// Changes only when an access log is saved, so after an alarm log or an unknown device it
        /// still holds the earlier record; it is null until the first one.
        /// </summary>
        public PRO_AcessosDTO acessoUltimo { get; set; }

        public Boolean RetornoControlIDAntena(RetornoControlIDLogsCollection retorno)
        {
            try
            {
                // A null result means the serial matches no antenna; nothing is written and the
                // method still returns true.
                PRO_AntenaUHFDTO antena = antenaUHFDAO.retornaPorSerial(retorno.device_id);

                // If object_changes is empty, logs is null and the Object read below throws inside
                // the try, so the result is false, but only when the antenna was found.
                ControlIDAcessLogs logs = retorno.object_changes.FirstOrDefault();

                if (antena != null)
                {
                    if (logs.Object == "access_logs" || logs.Object == "alarm_logs")
                    {
                        // This one timestamp becomes the record's time fields and is saved onto
                        // the antenna at the end, so they all match exactly.
                        antena.UltimoEvento = DateTime.Now;

                        APL_VeiculoDTO veiculo = null;

                        // Stays 0 when user_id is not an integer, because TryParse writes 0 on
                        // failure, and that 0 is stored as CodigoPessoa.
                        int codigoUser = 0;

                        if (int.TryParse(logs.values.user_id, out codigoUser))
                            veiculo = veiculoDAO.retornaPorCodigo(codigoUser);

                        // Falling back to an empty vehicle lets the assignments below read its
                        // properties without null checks when no vehicle was found.
                        if (veiculo == null)
                            veiculo = new APL_VeiculoDTO();

                        if (logs.Object == "access_logs")
                        {
                            PRO_AcessosDTO acessos = new PRO_AcessosDTO();

                            acessos.CodigoCliente = antena.CodigoCliente;
                            acessos.Unidade = veiculo.Unidade;
                            acessos.TipoEquipamento = "Control ID - Antena UHF";
                            acessos.CodigoEquipamento = antena.CodigoAntena;
                            acessos.DescricaoEquipamento = antena.Descricao;
                            acessos.CodigoPessoa = codigoUser;
                            // Event "10" stores "Desconhecido"; any other event builds make, model
                            // and plate, e.g. Marca "X", Modelo "Y", Placa "Z" gives "X Y - Z".
                            acessos.NomePessoa = logs.values.Event != "10" ? veiculo.Marca + " " + veiculo.Modelo + " - " + veiculo.Placa : "Desconhecido";
                            acessos.DataHora = antena.UltimoEvento;
                            acessos.Observacao = "";
                            acessos.CodigoImagem = veiculo.CodigoImagem;
                            acessos.Card = logs.values.card_value;
                            acessos.DataHoraGerou = antena.UltimoEvento;
                            acessos.Bloco = veiculo.Bloco;
                            acessos.IDBloco = veiculo.IDScondBloco;

                            // Event codes 1 to 13 each select a text; any other code keeps the
                            // empty Observacao set above.
                            switch (logs.values.Event)
                            {
                                case "1":
                                    acessos.Observacao = "Equipamento inválido";
                                    break;
                                case "2":
                                    acessos.Observacao = "Parâmetros de regra de identificação inválidos";
                                    break;
                                case "3":
                                    acessos.Observacao = "Não identificado";
                                    break;
                                case "4":
                                    acessos.Observacao = "Identificação pendente";
                                    break;
                                case "5":
                                    acessos.Observacao = "Timeout na identificação";
                                    break;
                                case "6":
                                    acessos.Observacao = "Acesso negado";
                                    break;
                                case "7":
                                    acessos.Observacao = "Acesso autorizado";
                                    break;
                                case "8":
                                    acessos.Observacao = "Acesso pendente(usado quando o acesso depende de mais de uma pessoa)";
                                    break;
                                case "9":
                                    acessos.Observacao = "Usuário não é administrador(usado quando um usuário tenta acessar o menu mas não é administrador)";
                                    break;
                                case "10":
                                    acessos.Observacao = "Acesso através de Botão Virtual";
                                    break;
                                case "11":
                                    acessos.Observacao = "Acesso através de Botão Virtual";
                                    break;
                                case "12":
                                    acessos.Observacao = "Acesso através da interface WEB";
                                    break;
                                case "13":
                                    acessos.Observacao = "Desistência de entrada(somente utilizado pela catraca)";
                                    break;
                            }

                            // The instance returned by the DAO replaces the local one, and that
                            // returned instance is what acessoUltimo keeps.
                            acessos = acessosDAO.salvarOuAtualizar(acessos);

                            acessoUltimo = acessos;
                        }

                        // Object holds only one value, so at most one of the two branches writes a
                        // record per call.
                        if (logs.Object == "alarm_logs")
                        {
                            APL_EventoDTO evento = new APL_EventoDTO();

                            evento.CodigoCliente = antena.CodigoCliente;
                            evento.Unidade = veiculo.Unidade;
                            evento.TipoEquipamento = "Control ID - Antena UHF";
                            evento.CodigoEquipamento = antena.CodigoAntena;
                            evento.DescricaoEquipamento = antena.Descricao;
                            evento.CodigoPessoa = codigoUser;
                            // Only the vehicle's Marca is used here, unlike the access record,
                            // which combines make, model and plate.
                            evento.NomePessoa = veiculo.Marca;
                            evento.DataHora = antena.UltimoEvento;
                            evento.Observacao = "";
                            evento.CodigoImagem = veiculo.CodigoImagem;

                            // The cause picks the code and text, and Event "1" picks the
                            // E-prefixed code while any other Event picks the R-prefixed one. For
                            // example, cause 6 with Event "1" gives "E140" with "Porta aberta",
                            // and with Event "0" it gives "R140". Causes outside 1 to 9 give D100
                            // or D101 with "Desconhecido".
                            switch (logs.values.cause)
                            {
                                case 1:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E131" : "R131";
                                    evento.Observacao = "Zona de alarme 1";
                                    break;
                                case 2:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E132" : "R132";
                                    evento.Observacao = "Zona de alarme 2";
                                    break;
                                case 3:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E133" : "R133";
                                    evento.Observacao = "Zona de alarme 3";
                                    break;
                                case 4:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E134" : "R134";
                                    evento.Observacao = "Zona de alarme 4";
                                    break;
                                case 5:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E135" : "R135";
                                    evento.Observacao = "Zona de alarme 5";
                                    break;
                                case 6:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E140" : "R140";
                                    evento.Observacao = "Porta aberta";
                                    break;
                                case 7:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E138" : "R138";
                                    evento.Observacao = "Arrombamento";
                                    break;
                                case 8:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E130" : "R130";
                                    evento.Observacao = "Dedo de pânico";
                                    break;
                                case 9:
                                    evento.TipoEvento = logs.values.Event == "1" ? "E145" : "R145";
                                    evento.Observacao = "Tamper";
                                    break;
                                default:
                                    evento.TipoEvento = logs.values.Event == "1" ? "D100" : "D101";
                                    evento.Observacao = "Desconhecido";
                                    break;
                            }

                            eventoDAO.salvarOuAtualizar(evento);
                        }

                        // Reached only for access or alarm logs, so other object types leave the
                        // antenna's stored last-event time unchanged.
                        antenaUHFDAO.salvarOuAtualizar(antena);
                    }
                }

                return true;
            }
            catch(Exception ex)
            {
                // Debug.Print is conditional on the DEBUG symbol, so in other builds the false
                // result is the only sign of the failure.
                Debug.Print(ex.Message);
            }

            return false;
        }
    }
}
