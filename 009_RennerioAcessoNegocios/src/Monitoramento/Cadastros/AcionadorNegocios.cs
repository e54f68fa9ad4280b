/*
 * Maintains the acionador records of the client set in View.CodigoCliente, and builds the list of
 * equipment an acionador can be linked to. Saving and deleting go through APL_AcionadorDAO and log
 * the change under the current user's name. After a successful write they reload
 * View.ListaAcionadores and clear View.Acionador. If any step throws, the message is printed to
 * debug output and the method returns false. RetornaListaEquipamento picks one DAO by
 * TipoAcionador and fetches that client's devices, sometimes filtered by a brand string. It wraps
 * each record in an Equipamento that keeps the source DTO in Objeto.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// Reads its inputs from the IAcionadorView handed to the base class and writes results back
    /// into it, so callers set View fields before a call and read View fields afterwards.
    /// </summary>
    public class AcionadorNegocios : Base<IAcionadorView>
    {
        /// <summary>
        /// DAO for the acionador records themselves; the device DAOs below are the sources
        /// RetornaListaEquipamento chooses from.
        /// </summary>
        private readonly APL_AcionadorDAO acionadorDAO;
        private readonly PRO_LinearEthernetDAO ethernetDAO;
        private readonly PRO_LinearModuloGuaritaDAO moduloGuaritaDAO;
        /// <summary>
        /// Read in the LinearModuloGuarita case, which lists receivers and uses CodigoReceptor as
        /// the equipment code.
        /// </summary>
        private readonly PRO_LinearModuloReceptorDAO receptorGuaritaDAO;
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO;
        private readonly PRO_LeitorFacialDAO leitorFacialDAO;
        private readonly PRO_CameraIPDAO cameraIPDAO;
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly PRO_AntenaUHFDAO antenaUHFDAO;
        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO;
        private readonly PRO_PlacaBravasDAO placaBravasDAO;

        /// <summary>
        /// Each DAO is created with no arguments, and nothing is queried until a method is called.
        /// </summary>
        public AcionadorNegocios(IAcionadorView view) : base(view)
        {
            acionadorDAO = new APL_AcionadorDAO();
            ethernetDAO = new PRO_LinearEthernetDAO();
            moduloGuaritaDAO = new PRO_LinearModuloGuaritaDAO();
            receptorGuaritaDAO = new PRO_LinearModuloReceptorDAO();
            terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
            leitorFacialDAO = new PRO_LeitorFacialDAO();
            cameraIPDAO = new PRO_CameraIPDAO();
            catracaDAO = new PRO_CatracaDAO();
            antenaUHFDAO = new PRO_AntenaUHFDAO();
            intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
            placaBravasDAO = new PRO_PlacaBravasDAO();
        }

        public void RetornaListaAcionadores()
        {
            // Reloads the list for View.CodigoCliente; the save and delete methods call this after
            // a successful write so the view shows current rows.
            View.ListaAcionadores = acionadorDAO.retornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Returns true after saving and logging. If any step throws, it returns false, leaves
        /// View.Acionador in place and does not reload the list.
        /// </summary>
        public bool SalvarOuAtualizarAcionador()
        {
            try
            {
                // Stays empty for a new record (code 0 or below) or when the stored record is not
                // found, so the log then carries no previous state.
                string antigo = "";
                // The null-conditional chain makes a missing View or Acionador compare as false
                // here instead of throwing.
                if (View?.Acionador?.CodigoAcionador > 0)
                {
                    // Read before saving, because once salvarOuAtualizar runs, the database holds
                    // the new values and the old ones can no longer be captured for the log.
                    var acionadorAntigo = acionadorDAO.retornaPorCodigo(View.Acionador.CodigoAcionador);
                    if (acionadorAntigo != null && acionadorAntigo.CodigoAcionador > 0)
                        antigo = RetornaLogObjeto(acionadorAntigo);
                }
                acionadorDAO.salvarOuAtualizar(View.Acionador);
                // Logged only after the save succeeds; if salvarOuAtualizar throws, no log entry
                // is written.
                GravarLog(View.Acionador, UsuarioLogado.NomeUsuario, "CADASTRO ACIONADOR", antigo);

                // Reloads first and then clears the selection, leaving the view with current data
                // and no record being edited.
                RetornaListaAcionadores();
                View.Acionador = null;
                return true;
            }
            catch (Exception erro)
            {
                // Errors only go to debug output; the caller sees nothing but the false result.
                Debug.Print(erro.Message);
            }

            return false;
        }

        /// <summary>
        /// Follows the same flow as saving, without a previous snapshot: delete, log, reload,
        /// clear.
        /// </summary>
        public bool ExcluirAcionador()
        {
            try
            {
                acionadorDAO.excluir(View.Acionador);
                // Logged after the delete, with an empty previous state and true as the final
                // argument; a failed delete skips the log.
                GravarLog(View.Acionador, UsuarioLogado.NomeUsuario, "EXCLUIR ACIONADOR", "", true);

                RetornaListaAcionadores();
                View.Acionador = null;
                return true;
            }
            catch (Exception erro)
            {
                Debug.Print(erro.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns a new list that is empty when the DAO returns null, when the client has no
        /// devices of that kind, or when pTipo has no case below. DAO exceptions are not caught
        /// here and reach the caller. Objeto holds the original DTO so the caller can reach fields
        /// beyond code and description.
        /// </summary>
        public List<Equipamento> RetornaListaEquipamento(TipoAcionador pTipo)
        {
            List<Equipamento> retorno = new List<Equipamento>();

            switch (pTipo)
            {
                // Linear
                case TipoAcionador.LinearEthernet:
                    // Linear Ethernet boards use CodigoPlaca as the equipment code.
                    var listaLinearEthernet = ethernetDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (listaLinearEthernet != null)
                    {
                        foreach (var s in listaLinearEthernet)
                        {
                            // Example: a board with CodigoPlaca 5 and Descricao "Portao" becomes
                            // TipoEquipamento "Linear - Controladora Ethernet I & II",
                            // CodigoEquipamento 5, Descricao "Portao", with that same DTO in
                            // Objeto.
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                            equip.CodigoEquipamento = s.CodigoPlaca;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;
                case TipoAcionador.LinearModuloGuarita:
                    // This case reads receivers through receptorGuaritaDAO, so the code comes from
                    // CodigoReceptor.
                    var listaModuloGuarita = receptorGuaritaDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (listaModuloGuarita != null)
                    {
                        foreach (var s in listaModuloGuarita)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Linear - Modulo Guarita";
                            equip.CodigoEquipamento = s.CodigoReceptor;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // Anviz
                case TipoAcionador.AnvizTerminal:
                    // The four biometric-terminal cases share terminalBiometricoDAO. They differ
                    // only in the brand string passed and the fixed label, and each uses
                    // CodigoTerminal as the code.
                    var listaTerminalAnviz = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ANVIZ");
                    if (listaTerminalAnviz != null)
                    {
                        foreach (var s in listaTerminalAnviz)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Anviz - Terminal Biométrico";
                            equip.CodigoEquipamento = s.CodigoTerminal;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // Virdi
                case TipoAcionador.VirdiTerminal:
                    var listaTerminalVirdi = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "VIRDI");
                    if (listaTerminalVirdi != null)
                    {
                        foreach (var s in listaTerminalVirdi)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Virdi - Terminal Biométrico";
                            equip.CodigoEquipamento = s.CodigoTerminal;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // ControlId
                case TipoAcionador.ControlIdTerminal:
                    var listaTerminalControlId = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (listaTerminalControlId != null)
                    {
                        foreach (var s in listaTerminalControlId)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Control ID - Terminal Biométrico";
                            equip.CodigoEquipamento = s.CodigoTerminal;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // Zk
                case TipoAcionador.ZkTerminal:
                    var listaTerminalZk = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTECO");
                    if (listaTerminalZk != null)
                    {
                        foreach (var s in listaTerminalZk)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "ZK - Terminal Biométrico";
                            equip.CodigoEquipamento = s.CodigoTerminal;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // Idemia
                case TipoAcionador.Idemia:
                    // Idemia devices are listed by client only, with no brand filter, and use
                    // Codigo as their code.
                    var listaIdemia = idemiaMorphoDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (listaIdemia != null)
                    {
                        foreach (var s in listaIdemia)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Idemia - Morpho";
                            equip.CodigoEquipamento = s.Codigo;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // Intelbras
                case TipoAcionador.IntelbrasLeitorFacial:
                    // Facial readers build the label from each record's own Marca rather than a
                    // fixed text. A record with Marca "INTELBRAS" gets "INTELBRAS - Leitor
                    // Facial", so the label follows how Marca is stored, not the brand passed to
                    // the query.
                    var listaRttintelbras = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "INTELBRAS");
                    if (listaRttintelbras != null)
                    {
                        // Select is lazy; AddRange below enumerates it once, and that is when the
                        // Equipamento objects are built.
                        var lista = listaRttintelbras.Select(s => new Equipamento
                        {
                            TipoEquipamento = $"{s.Marca} - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        retorno.AddRange(lista);
                    }
                    break;

                // Hiksivion
                case TipoAcionador.HiksivionLeitorFacial:
                    // Same mapping as the Intelbras case, with the HIKVISION filter and the label
                    // again taken from Marca.
                    var listaRttHikivion = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "HIKVISION");
                    if (listaRttHikivion != null)
                    {
                        var lista = listaRttHikivion.Select(s => new Equipamento
                        {
                            TipoEquipamento = $"{s.Marca} - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        retorno.AddRange(lista);
                    }
                    break;

                // Dahua
                case TipoAcionador.DahuaCameraIP:
                    // Cameras follow the same Marca-based label pattern, with CodigoCamera as the
                    // code.
                    var listaCameraIPDahua = cameraIPDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "DAHUA");
                    if (listaCameraIPDahua != null)
                    {
                        var lista = listaCameraIPDahua.Select(s => new Equipamento
                        {
                            TipoEquipamento = $"{s.Marca} - Camera IP",
                            CodigoEquipamento = s.CodigoCamera,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        retorno.AddRange(lista);
                    }
                    break;

                // ControlId
                case TipoAcionador.PRO_ControlIdCatraca:
                    // Turnstiles get a fixed label and CodigoCatraca. The CONTROLID filter here
                    // goes to the turnstile DAO, so this case is separate from ControlIdTerminal.
                    var listaCatracas = catracaDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (listaCatracas != null)
                    {
                        foreach (var s in listaCatracas)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Control ID - Catraca";
                            equip.CodigoEquipamento = s.CodigoCatraca;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                //  ZKteco
                case TipoAcionador.ZkTecoLeitorFacial:
                    // The brand filter is passed exactly as "ZKTeco"; the label again comes from
                    // each record's Marca.
                    var listaRttZkTeco = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTeco");
                    if (listaRttZkTeco != null)
                    {
                        var lista = listaRttZkTeco.Select(s => new Equipamento
                        {
                            TipoEquipamento = $"{s.Marca} - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        retorno.AddRange(lista);
                    }
                    break;


                case TipoAcionador.PRO_ControlIdLeitorFacial:
                    // Control ID facial readers reuse leitorFacialDAO with the CONTROLID filter,
                    // apart from the Control ID terminal and turnstile cases.
                    var listacidle = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (listacidle != null)
                    {
                        var lista = listacidle.Select(s => new Equipamento
                        {
                            TipoEquipamento = $"{s.Marca} - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        retorno.AddRange(lista);
                    }
                    break;

                // Antenas UHF
                case TipoAcionador.ControlIdAntenaUHF:
                    // Antennas use CodigoAntena as the equipment code.
                    var listaAntenaUHF = antenaUHFDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (listaAntenaUHF != null)
                    {
                        foreach (var s in listaAntenaUHF)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Control ID - Antena UHF";
                            equip.CodigoEquipamento = s.CodigoAntena;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // LPR
                case TipoAcionador.IntelbrasLPR:
                    // LPR devices are filtered by brand but take Codigo as the code, like the
                    // Idemia and Bravas cases.
                    var listaIntelbrasLPRs = intelbrasLPRDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "INTELBRAS");
                    if (listaIntelbrasLPRs != null)
                    {
                        foreach (var s in listaIntelbrasLPRs)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Intelbras - LPR";
                            equip.CodigoEquipamento = s.Codigo;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;

                // Placas Bravas
                case TipoAcionador.PlacaBravas:
                    // Bravas boards are listed by client only, with no brand filter.
                    var listaPlacaBravas = placaBravasDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (listaPlacaBravas != null)
                    {
                        foreach (var s in listaPlacaBravas)
                        {
                            var equip = new Equipamento();
                            equip.TipoEquipamento = "Bravas - Placa";
                            equip.CodigoEquipamento = s.Codigo;
                            equip.Descricao = s.Descricao;
                            equip.Objeto = s;
                            retorno.Add(equip);
                        }
                    }
                    break;
            }
            // There is no default branch, so any other TipoAcionador value returns the empty list.
            return retorno;
        }
    }
}
