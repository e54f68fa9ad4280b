/*
 * Manages panic-reference records for one client and lists the client's devices that can be picked
 * for them, working through a view object that it reads inputs from and writes results back to.
 * Most read methods hand a client or equipment code straight to APL_ReferenciaPanicoDAO and return
 * its result. The save and delete methods write an audit entry, persist the record, reload
 * View.ListaReferenciaPanico and clear View.ReferenciaPanico, in that order, and report success as
 * true or false instead of throwing. RetornaListaEquipamento picks a device DAO by TipoAcionador,
 * filters it by View.CodigoCliente and often a brand string, and wraps each row in a common
 * Equipamento shape for selection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using static Rennerio.Acesso.Framework.Util;


namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    /// <summary>
    /// Business layer bound to an IReferenciaPanicoView passed to the base class; every View member
    /// used below comes through that base, so a view must be supplied before any method runs.
    /// </summary>
    public class ReferenciaPanicoNegocios : Base<IReferenciaPanicoView>
    {
        /// <summary>
        /// Source and target for panic-reference records; used by the lookups, the save and the
        /// delete.
        /// </summary>
        private readonly APL_ReferenciaPanicoDAO referenciaPanicoDAO;

        private readonly PRO_LinearEthernetDAO ethernetDAO;
        private readonly PRO_LinearModuloGuaritaDAO moduloGuaritaDAO;
        /// <summary>
        /// Queried for TipoAcionador.LINEAR_MODULO_GUARITA; its rows supply CodigoReceptor as the
        /// equipment code.
        /// </summary>
        private readonly PRO_LinearModuloReceptorDAO receptorGuaritaDAO;
        /// <summary>
        /// Shared by the four biometric-terminal branches, which differ only in the brand string
        /// they pass: ANVIZ, VIRDI, CONTROLID and ZKTECO.
        /// </summary>
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO;
        /// <summary>
        /// Shared by the four facial-reader branches (INTELBRAS, HIKVISION, ZKTeco, CONTROLID); the
        /// type label for these comes from each row's Marca.
        /// </summary>
        private readonly PRO_LeitorFacialDAO leitorFacialDAO;
        private readonly PRO_CameraIPDAO cameraIPDAO;
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly PRO_AntenaUHFDAO antenaUHFDAO;
        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO;
        private readonly PRO_PlacaBravasDAO placaBravasDAO;
        private readonly PRO_CameraDAO cameraDAO;
        /// <summary>
        /// Only used by RetornaParametro, which does not filter by client.
        /// </summary>
        private readonly ADM_ParametroDAO parametroDAO;

        /// <summary>
        /// Every DAO is created here with new, so each instance of this class holds its own set and
        /// nothing is injected.
        /// </summary>
        public ReferenciaPanicoNegocios(IReferenciaPanicoView view)
            : base(view)
        {
            referenciaPanicoDAO = new APL_ReferenciaPanicoDAO();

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
            cameraDAO = new PRO_CameraDAO();
            parametroDAO = new ADM_ParametroDAO();
        }

        /// <summary>
        /// Reads the client from View.CodigoCliente and replaces View.ListaReferenciaPanico with a
        /// fresh query; the save and delete paths call it to refresh the view after persisting.
        /// </summary>
        public void RetornaListaReferenciaPanico()
        {
            View.ListaReferenciaPanico = referenciaPanicoDAO.retornaListaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// Same query as RetornaListaReferenciaPanico but with an explicit client code, and the
        /// list goes to the caller instead of the view.
        /// </summary>
        public List<APL_ReferenciaPanicoDTO> RetornaCamerasPanicoPorCliente(int pCodigoCliente)
        {
            return referenciaPanicoDAO.retornaListaPorCliente(pCodigoCliente);
        }

        /// <summary>
        /// Pass-through lookup of one record by client and equipment-type string; the string is
        /// handed to the DAO unchanged.
        /// </summary>
        public APL_ReferenciaPanicoDTO RetornaEquipamentoPorTipo(int pCodigoCliente, string pTipoEquipamento)
        {
            return referenciaPanicoDAO.retornaEquipamentoPorTipo(pCodigoCliente, pTipoEquipamento);
        }

        /// <summary>
        /// Pass-through lookup of one record by client and numeric equipment code.
        /// </summary>
        public APL_ReferenciaPanicoDTO RetornaEquipamentoPorCodigo(int pCodigoCliente, int pCodigoEquipamento)
        {
            return referenciaPanicoDAO.retornaEquipamentoPorCodigo(pCodigoCliente, pCodigoEquipamento);
        }

        /// <summary>
        /// Returns a single DTO from retornaCameraPorEquipamento, not a list, and takes no client
        /// code.
        /// </summary>
        public APL_ReferenciaPanicoDTO RetornaListaCamerasPorIDEquipamento(int pCodigoEquipamento)
        {
            return referenciaPanicoDAO.retornaCameraPorEquipamento(pCodigoEquipamento);
        }

        /// <summary>
        /// Looks up by equipment-type string plus code with no client filter, so the pair is what
        /// must identify the record.
        /// </summary>
        public APL_ReferenciaPanicoDTO RetornaCameraPorTipoEquipamentoECodigo(string pTipoEquipamento, int pCodigoEquipamento)
        {
            return referenciaPanicoDAO.retornaCameraPorTipoEquipamentoECodigo(pTipoEquipamento, pCodigoEquipamento);
        }

        /// <summary>
        /// Returns one parameter record through the DAO's first-or-default read; no client code is
        /// involved.
        /// </summary>
        public ADM_ParametroDTO RetornaParametro()
        {
            return parametroDAO.retornaPrimeiroOrDefault();
        }

        /// <summary>
        /// Saves View.ReferenciaPanico and returns true, or returns false if any step throws; on
        /// false the view list and selection are left as they were when the failure happened.
        /// </summary>
        public bool SalvarOuAtualizarReferenciaPanico()
        {
            try
            {
                // Stays empty for a new record, so the audit entry is written with no previous
                // state.
                string logAnterior = "";
                // A code above zero marks a record that already exists; zero or no selection is
                // treated as an insert.
                if (View.ReferenciaPanico != null && View.ReferenciaPanico.CodigoRefenciaPanico > 0)
                {
                    // The stored copy is re-read instead of using the view's object, because the
                    // view already holds the edited values and the log needs the state before the
                    // change.
                    var refenciaPanico = referenciaPanicoDAO.retornaPorCodigo(View.ReferenciaPanico.CodigoRefenciaPanico);
                    if (refenciaPanico != null && refenciaPanico.CodigoRefenciaPanico > 0)
                    {
                        // The snapshot must be taken before salvarOuAtualizar below, or it would
                        // capture the new values instead of the old ones.
                        logAnterior = RetornaLogObjeto(refenciaPanico);
                    }
                }
                // The audit entry is written before the save, with the previous snapshot and false
                // as the last argument; the delete path passes true there with an empty snapshot.
                GravarLog(View.ReferenciaPanico, UsuarioLogado.NomeUsuario, "CADASTRO - REFERANCIA PANICO", logAnterior, false);
                // One call covers both insert and update; the choice between them is left to the
                // DAO.
                referenciaPanicoDAO.salvarOuAtualizar(View.ReferenciaPanico);

                // Refresh comes before clearing the selection so the reloaded list is in place
                // when the form empties.
                RetornaListaReferenciaPanico();
                // Clearing the selection returns the view to a blank entry state after a
                // successful save.
                View.ReferenciaPanico = null;
                return true;
            }
            catch (Exception e)
            {
                // Every exception is caught here; its message goes only to debug output, and the
                // caller learns of the failure solely from the false return.
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Deletes View.ReferenciaPanico with the same log, persist, refresh, clear sequence as the
        /// save, returning false on any exception.
        /// </summary>
        public bool ExcluirReferenciaPanico()
        {
            try
            {
                // No previous snapshot is read here; the log gets the object being removed, an
                // empty previous state and true as the flag.
                GravarLog(View.ReferenciaPanico, UsuarioLogado.NomeUsuario, "CADASTRO - REFERANCIA PANICO", "", true);
                referenciaPanicoDAO.excluir(View.ReferenciaPanico);

                RetornaListaReferenciaPanico();
                View.ReferenciaPanico = null;
                return true;
            }
            catch (Exception e)
            {
                // As in the save path, the exception is reduced to a debug message and a false
                // return.
                Debug.Print(e.Message);
            }
            return false;
        }

        public List<PRO_CameraDTO> RetornaListaCameras(int pcodigoCliente)
        {
            // ToList turns the DAO's result into a new List for the caller.
            return cameraDAO.retornaListaPorCliente(pcodigoCliente).ToList();
        }

        /// <summary>
        /// Builds the selectable device list for one driver type, always for View.CodigoCliente;
        /// each entry keeps the source row in Objeto so the caller can reach device-specific
        /// fields.
        /// </summary>
        public List<Equipamento> RetornaListaEquipamento(TipoAcionador pTipo)
        {
            // Stays empty, not null, when the type matches no case or the chosen DAO returns null,
            // so callers can bind the result directly.
            List<Equipamento> lstEquipamento = new List<Equipamento>();
            switch (pTipo)
            {
                // Each case follows the same pattern: query, skip if null, then map each row's own
                // key and Descricao into an Equipamento with a type label.
                case TipoAcionador.LINEAR_ETHERNET:
                    // Filtered by client only; CodigoPlaca becomes the equipment code.
                    var ethernet = ethernetDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (ethernet != null)
                    {
                        foreach (var s in ethernet)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                            equipamento.CodigoEquipamento = s.CodigoPlaca;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.LINEAR_MODULO_GUARITA:
                    var receptor = receptorGuaritaDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (receptor != null)
                    {
                        foreach (var s in receptor)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Linear - Modulo Guarita";
                            equipamento.CodigoEquipamento = s.CodigoReceptor;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.ANVIZ:
                    // The brand string selects the terminal family; the same DAO and
                    // CodigoTerminal key serve the VIRDI, CONTROLID and ZKTECO cases below.
                    var anvizs = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ANVIZ");
                    if (anvizs != null)
                    {
                        foreach (var s in anvizs)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Anviz - Terminal Biométrico";
                            equipamento.CodigoEquipamento = s.CodigoTerminal;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.VIRDI:
                    var virdis = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "VIRDI");
                    if (virdis != null)
                    {
                        foreach (var s in virdis)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Virdi - Terminal Biométrico";
                            equipamento.CodigoEquipamento = s.CodigoTerminal;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.CONTROLID_BIOMETRICO:
                    var controlIDs = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (controlIDs != null)
                    {
                        foreach (var s in controlIDs)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Control ID - Terminal Biométrico";
                            equipamento.CodigoEquipamento = s.CodigoTerminal;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.ZKTECO_BIOMETRICO:
                    var zks = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTECO");
                    if (zks != null)
                    {
                        foreach (var s in zks)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "ZK - Terminal Biométrico";
                            equipamento.CodigoEquipamento = s.CodigoTerminal;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.MORPHO:
                    // Filtered by client only; Morpho rows use Codigo as their key.
                    var morpho = idemiaMorphoDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (morpho != null)
                    {
                        foreach (var s in morpho)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Idemia - Morpho";
                            equipamento.CodigoEquipamento = s.Codigo;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.INTELBRAS_LEITOR_FACIAL:
                    // The type label is built from each row's Marca, not a fixed literal; a row
                    // with Marca "INTELBRAS" and CodigoLeitor 5 becomes "INTELBRAS - Leitor
                    // Facial" with code 5.
                    var intelbras = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "INTELBRAS");
                    if (intelbras != null)
                    {
                        // Select is deferred; AddRange enumerates it once, creating the
                        // Equipamento objects at that point.
                        var lstIntelbras = intelbras.Select(s => new Equipamento
                        {
                            TipoEquipamento = s.Marca + " - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        lstEquipamento.AddRange(lstIntelbras);
                    }
                    break;
                case TipoAcionador.HIKVISION_LEITOR_FACIAL:
                    var hikvision = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "HIKVISION");
                    if (hikvision != null)
                    {
                        var lstHikvision = hikvision.Select(s => new Equipamento
                        {
                            TipoEquipamento = s.Marca + " - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        lstEquipamento.AddRange(lstHikvision);
                    }
                    break;
                case TipoAcionador.DAHUA_CAMERA_IP:
                    // For example, a row with Marca "DAHUA", CodigoCamera 7 and Descricao
                    // "Portaria" yields TipoEquipamento "DAHUA - Camera IP", CodigoEquipamento 7,
                    // Descricao "Portaria".
                    var dahuaCamera = cameraIPDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "DAHUA");
                    if (dahuaCamera != null)
                    {
                        var lstCamera = dahuaCamera.Select(s => new Equipamento
                        {
                            TipoEquipamento = s.Marca + " - Camera IP",
                            CodigoEquipamento = s.CodigoCamera,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        lstEquipamento.AddRange(lstCamera);
                    }
                    break;
                // The CONTROLID_PROX type is served by the turnstile DAO, keyed by CodigoCatraca,
                // with a fixed label.
                case TipoAcionador.CONTROLID_PROX:
                    var controlIDCatraca = catracaDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (controlIDCatraca != null)
                    {
                        foreach (var s in controlIDCatraca)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Control ID - Catraca";
                            equipamento.CodigoEquipamento = s.CodigoCatraca;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.ZKTE_CO:
                    // This facial-reader case passes "ZKTeco" in mixed case, while
                    // ZKTECO_BIOMETRICO above passes "ZKTECO" to the terminal DAO; the two types
                    // query different DAOs.
                    var zkteco = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTeco");
                    if (zkteco != null)
                    {
                        var lstzkteco = zkteco.Select(s => new Equipamento
                        {
                            TipoEquipamento = s.Marca + " - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        lstEquipamento.AddRange(lstzkteco);
                    }
                    break;
                case TipoAcionador.CONTROLID_FACIAL_LEITOR:
                    // The same "CONTROLID" brand string is also sent to the terminal, turnstile
                    // and UHF DAOs; the TipoAcionador value alone decides which device table is
                    // read.
                    var controlIDLeitor = leitorFacialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (controlIDLeitor != null)
                    {
                        var lstControlIDLeitor = controlIDLeitor.Select(s => new Equipamento
                        {
                            TipoEquipamento = s.Marca + " - Leitor Facial",
                            CodigoEquipamento = s.CodigoLeitor,
                            Descricao = s.Descricao,
                            Objeto = s
                        });
                        lstEquipamento.AddRange(lstControlIDLeitor);
                    }
                    break;
                case TipoAcionador.CONTROLID_UHF:
                    // UHF antennas are keyed by CodigoAntena and labelled with a fixed literal.
                    var controlIDUHFLeitor = antenaUHFDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
                    if (controlIDUHFLeitor != null)
                    {
                        foreach (var s in controlIDUHFLeitor)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Control ID - Antena UHF";
                            equipamento.CodigoEquipamento = s.CodigoAntena;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.INTELBRAS_LPR:
                    // LPR devices are filtered with the "INTELBRAS" brand and keyed by Codigo.
                    var controlIDLPR = intelbrasLPRDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "INTELBRAS");
                    if (controlIDLPR != null)
                    {
                        foreach (var s in controlIDLPR)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Intelbras - LPR";
                            equipamento.CodigoEquipamento = s.Codigo;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
                case TipoAcionador.PLACA_BRAVAS:
                    // Filtered by client only; Bravas boards use Codigo as their key.
                    var placaBravas = placaBravasDAO.retornaListaPorCliente(View.CodigoCliente);
                    if (placaBravas != null)
                    {
                        foreach (var s in placaBravas)
                        {
                            Equipamento equipamento = new Equipamento();
                            equipamento.TipoEquipamento = "Bravas - Placa";
                            equipamento.CodigoEquipamento = s.Codigo;
                            equipamento.Descricao = s.Descricao;
                            equipamento.Objeto = s;
                            lstEquipamento.Add(equipamento);
                        }
                    }
                    break;
            }
            // Holds only the devices of the requested type; a caller wanting several types must
            // call once per type and combine the results.
            return lstEquipamento;
        }
    }
}
