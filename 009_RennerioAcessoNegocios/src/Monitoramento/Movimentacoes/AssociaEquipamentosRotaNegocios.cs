/*
 * Builds the list of devices a client owns for a route-association screen, and saves or removes
 * the links between routes and devices. RetornaListaEquipamento chooses, by route type, between
 * the full device list and the facial-reader-only list and writes the result to the view. Both
 * lists come from querying per-device DAOs with View.CodigoCliente and wrapping each DTO in an
 * Equipamento. The save and delete methods write an audit log through GravarLog before calling the
 * route-device DAO, and they report failure as false instead of throwing. View.CodigoCliente must
 * be set before any list call, and View.Rota before the per-route query.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    /// <summary>
    /// Holds one DAO per device source plus the route and route-device DAOs. The constructor
    /// creates all of them and, being readonly, they are never replaced afterwards.
    /// </summary>
    public class AssociaEquipamentosRotaNegocios : Base<IAssociaEquipamentosRotaView>
    {
        private readonly PRO_LinearEthernetDAO ethernetDAO;
        private readonly PRO_LinearModuloReceptorDAO receptorDAO;
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO;
        private readonly PRO_LeitorFacialDAO leitorFacialDAO;
        private readonly PRO_CameraIPDAO cameraIPDAO;
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly PRO_AlphaLPRDAO alphaLPRDAO;
        private readonly PRO_AntenaUHFDAO antenaUHFDAO;
        private readonly PRO_IntelbrasLPRDAO lprDAO;
        /// <summary>
        /// Reads and writes the route-to-device link records used by the per-route list, save and
        /// delete methods.
        /// </summary>
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;
        private readonly PRO_PlacaBravasModuloDAO moduloBravasDAO;
        /// <summary>
        /// Used only to read the route record whose serialized state becomes the old side of the
        /// save log.
        /// </summary>
        private readonly APL_RotaDAO rotaDAO;

        public AssociaEquipamentosRotaNegocios(IAssociaEquipamentosRotaView view) : base(view)
        {
            this.ethernetDAO = new PRO_LinearEthernetDAO();
            this.receptorDAO = new PRO_LinearModuloReceptorDAO();
            this.terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            this.idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
            this.leitorFacialDAO = new PRO_LeitorFacialDAO();
            this.cameraIPDAO = new PRO_CameraIPDAO();
            this.catracaDAO = new PRO_CatracaDAO();
            this.alphaLPRDAO = new PRO_AlphaLPRDAO();
            this.antenaUHFDAO = new PRO_AntenaUHFDAO();
            this.lprDAO = new PRO_IntelbrasLPRDAO();
            this.moduloBravasDAO = new PRO_PlacaBravasModuloDAO();
            this.rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
            this.rotaDAO = new APL_RotaDAO();
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, so only "VFACIAL" selects the facial-reader
        /// list. Values such as "vfacial", an empty string or null all fall through to the full
        /// list of every device type.
        /// </summary>
        public void RetornaListaEquipamento(string TipoRota)
        {
            if (TipoRota == "VFACIAL")
                View.Equipamentos = RetornaListaFaciais();
            else
                View.Equipamentos = RetornaListaEquipamentos();
        }

        /// <summary>
        /// Runs fourteen queries in a fixed order, and the returned list keeps that order, so
        /// moving a block changes which entries come first. A null from any DAO skips that source,
        /// and an empty result adds nothing. Each entry keeps its original DTO in Objeto, so the
        /// concrete device record can be recovered from the list.
        /// </summary>
        private List<Equipamento> RetornaListaEquipamentos()
        {
            var lista = new List<Equipamento>();

            var listaLinear = this.ethernetDAO.retornaListaPorCliente(View.CodigoCliente);

            if (listaLinear != null)
            {
                foreach (PRO_LinearEthernetDTO item in listaLinear)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                    // Each source fills CodigoEquipamento from a different field of its DTO
                    // (CodigoPlaca, CodigoReceptor, CodigoTerminal, Codigo and so on), so codes
                    // from different sources can coincide; TipoEquipamento is what tells entries
                    // apart.
                    aux.CodigoEquipamento = item.CodigoPlaca;  
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var receptor = this.receptorDAO.retornaListaPorCliente(View.CodigoCliente);

            if (receptor != null)
            {
                foreach (PRO_LinearModuloReceptorDTO item in receptor)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Linear - Modulo Guarita";
                    aux.CodigoEquipamento = item.CodigoReceptor;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            // The biometric terminal DAO is queried once per brand string. A terminal of any brand
            // not named in these four calls never appears in the list.
            var anviz = this.terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ANVIZ");

            if (anviz != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in anviz)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Anviz - Terminal Biométrico";
                    aux.CodigoEquipamento = item.CodigoTerminal;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var virdi = this.terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "VIRDI");

            if (virdi != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in virdi)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Virdi - Terminal Biométrico";
                    aux.CodigoEquipamento = item.CodigoTerminal;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var controlID = this.terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");

            if (controlID != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in controlID)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Control ID - Terminal Biométrico";
                    aux.CodigoEquipamento = item.CodigoTerminal;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }


            var zkteco = this.terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTECO");

            if (zkteco != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in zkteco)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "ZK - Terminal Biométrico";
                    aux.CodigoEquipamento = item.CodigoTerminal;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var morpho = this.idemiaMorphoDAO.retornaListaPorCliente(View.CodigoCliente);

            if (morpho != null)
            {
                foreach (PRO_IdemiaMorphoDTO item in morpho)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "IDEMIA - MORPHO";
                    aux.CodigoEquipamento = item.Codigo;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var leitorFacial = this.leitorFacialDAO.retornaListaPorCliente(View.CodigoCliente);

            if (leitorFacial != null)
            {
                foreach (PRO_LeitorFacialDTO item in leitorFacial)
                {
                    Equipamento aux = new Equipamento();
                    // The label comes from the record's own Marca field: Marca "ABC" yields "ABC -
                    // Leitor Facial". A null Marca gives " - Leitor Facial", because string
                    // concatenation treats null as empty.
                    aux.TipoEquipamento = item.Marca + " - Leitor Facial";
                    aux.CodigoEquipamento = item.CodigoLeitor;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var cameraIP = this.cameraIPDAO.retornaListaPorCliente(View.CodigoCliente);

            if (cameraIP != null)
            {
                foreach (PRO_CameraIPDTO item in cameraIP)
                {
                    Equipamento aux = new Equipamento();
                    // Camera and UHF antenna labels follow the same Marca-plus-suffix rule, while
                    // every other source uses a fixed label.
                    aux.TipoEquipamento = item.Marca + " - Camera IP";
                    aux.CodigoEquipamento = item.CodigoCamera;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var catracas = this.catracaDAO.retornaListaPorCliente(View.CodigoCliente);
           
            if (catracas != null)
            {
                foreach (PRO_CatracaDTO item in catracas)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Control ID - Catraca";
                    aux.CodigoEquipamento = item.CodigoCatraca;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var listaLprAlpha = this.alphaLPRDAO.retornaListaPorCliente(View.CodigoCliente);

            if (listaLprAlpha != null)
            {
                foreach (PRO_AlphaLPRDTO item in listaLprAlpha)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Alpha - LPR";
                    aux.CodigoEquipamento = item.Codigo;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var uhf = this.antenaUHFDAO.retornaListaPorCliente(View.CodigoCliente);

            if (uhf != null)
            {
                foreach (PRO_AntenaUHFDTO item in uhf)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = item.Marca + " - Antena UHF";
                    aux.CodigoEquipamento = item.CodigoAntena;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var lpr = this.lprDAO.retornaListaPorCliente(View.CodigoCliente);

            if (lpr != null)
            {
                foreach (PRO_IntelbrasLPRDTO item in lpr)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "INTELBRAS - LPR";
                    aux.CodigoEquipamento = item.Codigo;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            var bravas = this.moduloBravasDAO.retornaListaPorCliente(View.CodigoCliente);

            if (bravas != null)
            {
                foreach (PRO_PlacaBravasModuloDTO item in bravas)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = "Bravas - Placa";
                    aux.CodigoEquipamento = item.CodigoModulo;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            return lista;
        }

        /// <summary>
        /// Repeats the facial-reader block of RetornaListaEquipamentos with identical labels and
        /// fields. A facial route therefore sees the same entries it would find inside the full
        /// list.
        /// </summary>
        private List<Equipamento> RetornaListaFaciais()
        {
            var lista = new List<Equipamento>();


            var leitorFacial = this.leitorFacialDAO.retornaListaPorCliente(View.CodigoCliente);

            if (leitorFacial != null)
            {
                foreach (PRO_LeitorFacialDTO item in leitorFacial)
                {
                    Equipamento aux = new Equipamento();
                    aux.TipoEquipamento = item.Marca + " - Leitor Facial";
                    aux.CodigoEquipamento = item.CodigoLeitor;
                    aux.Descricao = item.Descricao;
                    aux.Objeto = item;
                    lista.Add(aux);
                }
            }

            return lista;
        }


        /// <summary>
        /// Returns the list instead of assigning it to the view. It reads View.Rota.CodigoRota, so
        /// a null View.Rota throws NullReferenceException.
        /// </summary>
        public List<APL_RotaEquipamentoDTO> RetornaListaEquipamentosPorRota()
        {
            return rotaEquipamentoDAO.retornaListaPorRota(View.Rota.CodigoRota);
        }

        public bool SalvarOuAtualizarEquipamentoRota(APL_RotaEquipamentoDTO pEquipamento)
        {
            try {
                string deParaOld = "";

                // Null-safe check: a null argument, or a CodigoRota of zero or less, skips the
                // lookup and leaves the old-state text empty.
                if (pEquipamento != null ? pEquipamento.CodigoRota > 0 : false)
                {
                    // The old state logged is that of the route itself, read by CodigoRota, not
                    // that of the route-device record being saved.
                    APL_RotaDTO vOld = rotaDAO.retornaPorCodigo(pEquipamento.CodigoRota);
                    if (vOld != null && vOld.CodigoRota > 0)
                    {
                        deParaOld = RetornaLogObjeto(vOld);
                    }
                }
                // The log is written before the save. If salvarOuAtualizar then throws, the log
                // entry already exists and the method returns false.
                GravarLog(pEquipamento, base.UsuarioLogado.NomeUsuario, "MOVIMENTACOES - EQUIPAMENTO ROTA", deParaOld, false);
                this.rotaEquipamentoDAO.salvarOuAtualizar(pEquipamento);
                return true;
            } catch (System.Exception ex)
            {
                // Debug.Print is compiled only into DEBUG builds. In a release build the failure
                // leaves no trace here beyond the false result.
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }

        public bool ExcluirEquipamentoRota(APL_RotaEquipamentoDTO pEquipamento)
        {
            try
            {
                // Logs with an empty old-state text and true as the last argument, where the save
                // path passes false. Here too the log is written before the DAO delete runs.
                GravarLog(pEquipamento, base.UsuarioLogado.NomeUsuario, "MOVIMENTACOES - EQUIPAMENTO ROTA", "", true);
                rotaEquipamentoDAO.excluir(pEquipamento);
                return true;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }


    }
}
