/*
 * Acts as the business layer behind the main menu view. It creates one DAO per device type and
 * data table, then offers query methods over them. Some return device lists by brand or code.
 * Others merge many device tables into flat Equipamento display lists or Conexao connection lists.
 * Save methods store device records and log them with a before image. RetornaAcessos polls for new
 * access records and uses the codigoAcessoUltimo field to remember where the last poll stopped.
 * Several queries filter by View.CodigoCliente, so the view must hold the current client before
 * they are called.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Acesso.Negocios.Processador.Movimentacoes
{
    /// <summary>
    /// Members used here but not declared in the class, such as View, ParametroDTO, Parametro,
    /// atualizarParametro, GravarLog, RetornaLogObjeto and UsuarioLogado, come from
    /// Base&lt;IMenuPrincipalView&gt; or the statically imported Util.
    /// </summary>
    public class MenuPrincipalNegocios : Base<IMenuPrincipalView>
    {
        #region DAOS

        /// <summary>
        /// Each DAO is created once in the constructor and reused by every call on this instance;
        /// readonly keeps the instances from being swapped after construction.
        /// </summary>
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly PRO_AlphaLPRDAO alphaLPRDAO;  
        private readonly PRO_AntenaUHFDAO antenaUHFDAO;
        private readonly PRO_CameraDAO cameraDAO;
        private readonly PRO_CameraIPDAO cameraIPDAO;
        private readonly PRO_CatracaDAO catracaDAO;
        private readonly PRO_DVRDAO dvrDAO;
        private readonly PRO_FilaExecAlphaLPRDAO filaExecAlphaLPRDAO;
        private readonly PRO_FilaExecZKDAO filaExecZKDAO;
        private readonly PRO_IdemiaMorphoDAO idemiaMorphoDAO;
        private readonly PRO_IntelbrasLPRDAO intelbrasLPRDAO;
        private readonly PRO_LeitorFacialDAO facialDAO;
        private readonly PRO_LinearEthernetDAO ethernetDAO;
        private readonly PRO_LinearModuloGuaritaDAO guaritaDAO;
        private readonly PRO_LinearModuloReceptorDAO receptorDAO;
        private readonly PRO_NUCSemPararDAO nucSemPararDAO;
        private readonly PRO_PlacaBravasDAO bravasDAO;
        private readonly PRO_PorteiroIPDAO porteiroIPDAO;
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private readonly APL_EventoDAO eventoDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_AcionadorDAO acionadorDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_TemplateDAO templateDAO;
        private readonly APL_TemplateMaoDAO templateMaoDAO;
        private readonly APL_RotaDAO rotaDAO;
        private readonly APL_RotaEquipamentoDAO rotaEquipamentoDAO;

        #endregion

        /// <summary>
        /// Highest CodigoAcesso returned so far by RetornaAcessos. A value of 0 means nothing has
        /// been seen yet, which switches that method to its time-based first query.
        /// </summary>
        private int codigoAcessoUltimo = 0;

        /// <summary>
        /// Hands the view to Base and builds every DAO up front, so the query methods below can use
        /// the fields without null checks.
        /// </summary>
        public MenuPrincipalNegocios(IMenuPrincipalView view) : base(view)
        {
            this.acessosDAO = new PRO_AcessosDAO();
            this.alphaLPRDAO = new PRO_AlphaLPRDAO();
            this.antenaUHFDAO = new PRO_AntenaUHFDAO();
            this.cameraDAO = new PRO_CameraDAO();
            this.cameraIPDAO = new PRO_CameraIPDAO();
            this.catracaDAO = new PRO_CatracaDAO();
            this.dvrDAO = new PRO_DVRDAO();
            this.filaExecAlphaLPRDAO = new PRO_FilaExecAlphaLPRDAO();
            this.filaExecZKDAO = new PRO_FilaExecZKDAO();
            this.idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
            this.intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
            this.facialDAO = new PRO_LeitorFacialDAO();
            this.ethernetDAO = new PRO_LinearEthernetDAO();
            this.guaritaDAO = new PRO_LinearModuloGuaritaDAO();
            this.receptorDAO = new PRO_LinearModuloReceptorDAO();
            this.nucSemPararDAO = new PRO_NUCSemPararDAO();
            this.bravasDAO = new PRO_PlacaBravasDAO();
            this.porteiroIPDAO = new PRO_PorteiroIPDAO();
            this.terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            this.eventoDAO = new APL_EventoDAO();
            this.pessoaDAO = new APL_PessoaDAO();
            this.veiculoDAO = new APL_VeiculoDAO();
            this.imagemDAO = new APL_ImagemDAO();
            this.acionadorDAO = new APL_AcionadorDAO();
            this.dispositivoDAO = new APL_DispositivoDAO();
            this.templateDAO = new APL_TemplateDAO();
            this.templateMaoDAO = new APL_TemplateMaoDAO();
            this.rotaDAO = new APL_RotaDAO();
            this.rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
        }

        /// <summary>
        /// Passes the enum name as the brand string, so ZKTECO queries with "ZKTECO". Any enum
        /// value outside the four cases returns null rather than an empty list, so callers must
        /// test for null.
        /// </summary>
        public List<PRO_TerminalBiometricoDTO> RetornaTerminaisPorMarca(MarcasTermBiometrico pMarca)
        {
            switch (pMarca)
            {
                case MarcasTermBiometrico.ANVIZ:
                    return this.terminalBiometricoDAO.retornaListaPorMarca(MarcasTermBiometrico.ANVIZ.ToString());
                    
                case MarcasTermBiometrico.VIRDI:
                    return this.terminalBiometricoDAO.retornaListaPorMarca(MarcasTermBiometrico.VIRDI.ToString());
                    
                case MarcasTermBiometrico.CONTROLID:
                    return this.terminalBiometricoDAO.retornaListaPorMarca(MarcasTermBiometrico.CONTROLID.ToString());
                    
                case MarcasTermBiometrico.ZKTECO:
                    return this.terminalBiometricoDAO.retornaListaPorMarca(MarcasTermBiometrico.ZKTECO.ToString());
                    
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only CONTROLID is mapped; any other brand yields null. Exceptions from the DAO are
        /// caught and thrown again, so they still reach the caller.
        /// </summary>
        public List<PRO_AntenaUHFDTO> RetornaAntenaPorMarca(MarcasAntenaUHF pMarca)
        {
            try
            {
                switch (pMarca)
                {
                    case MarcasAntenaUHF.CONTROLID:
                        // The brand string comes from the enum name, the same value
                        // RetornaListaEquipamento and RetornaListaEquipamentosParaConexao use to
                        // load antennas.
                        return this.antenaUHFDAO.retornaListaPorMarca(MarcasAntenaUHF.CONTROLID.ToString());                       

                    default:
                        return null;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the two methods above, any enum value is passed through by name, so no brand is
        /// turned into null here; the result is whatever the DAO returns for that string.
        /// </summary>
        public List<PRO_CatracaDTO> RetornaListaCatracas(MarcasCatraca pMarca)
        {
            return this.catracaDAO.retornaListaPorMarca(pMarca.ToString());    
        }

        /// <summary>
        /// Records the stored state before saving so GravarLog can write both the old and the new
        /// values. The old record is read only when the DTO carries a positive code and the lookup
        /// finds a row with a positive code. For a new terminal (code 0 or less) or a code that is
        /// not found, logAntes stays empty. The read must happen before salvarOuAtualizar, or the
        /// before image would already hold the new values.
        /// </summary>
        public void SalvarOuAtualizarTerminal(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            string logAntes = "";

            if (pTerminalDTO != null && pTerminalDTO.CodigoTerminal > 0)
            {
                // The lookup uses the incoming code, so the before image describes the row that
                // the save is about to overwrite.
                var logEntity = terminalBiometricoDAO.retornaPorCodigo(pTerminalDTO.CodigoTerminal);

                if (logEntity != null && logEntity.CodigoTerminal > 0)
                    logAntes = RetornaLogObjeto(logEntity);
            }   

            this.terminalBiometricoDAO.salvarOuAtualizar(pTerminalDTO);
            // UsuarioLogado?.NomeUsuario passes null as the user name when no user is logged in.
            // The DTO logged is the same object that was just handed to the DAO.
            GravarLog(pTerminalDTO, UsuarioLogado?.NomeUsuario, "CADASTRO - TERMINAL",  logAntes);
        }

        /// <summary>
        /// Follows the same before-image order as SalvarOuAtualizarTerminal, keyed by CodigoAntena
        /// and logged under "CADASTRO - ANTENA".
        /// </summary>
        public void SalvarOuAtualizarAntena(PRO_AntenaUHFDTO pAntenaDTO)
        {
            string logAntes = "";
            if (pAntenaDTO != null && pAntenaDTO.CodigoAntena > 0)
            {
                var logEntity = antenaUHFDAO.retornaPorCodigo(pAntenaDTO.CodigoAntena);

                if (logEntity != null && logEntity.CodigoAntena > 0)
                    logAntes = RetornaLogObjeto(logEntity);
            }

            this.antenaUHFDAO.salvarOuAtualizar(pAntenaDTO);
            GravarLog(pAntenaDTO, UsuarioLogado?.NomeUsuario,"CADASTRO - ANTENA", logAntes);
        }

        /// <summary>
        /// Follows the same before-image order, keyed by CodigoLeitor and logged under "CADASTRO -
        /// LEITOR FACIAL".
        /// </summary>
        public void SalvarOuAtualizarFacial(PRO_LeitorFacialDTO pTerminalDTO)
        {
            var logAntes = "";

            if (pTerminalDTO != null && pTerminalDTO.CodigoLeitor > 0)
            {
                var logEntity = facialDAO.retornaPorCodigo(pTerminalDTO.CodigoLeitor);

                if (logEntity != null && logEntity.CodigoLeitor > 0)
                    logAntes = RetornaLogObjeto(logEntity);
            }

            this.facialDAO.salvarOuAtualizar(pTerminalDTO);
            GravarLog(pTerminalDTO, UsuarioLogado?.NomeUsuario, "CADASTRO - LEITOR FACIAL", logAntes);
        }

        /// <summary>
        /// Follows the same before-image order, keyed by CodigoCatraca and logged under "CADASTRO -
        /// CATRACA".
        /// </summary>
        public void SalvarOuAtualizarCatraca(PRO_CatracaDTO pCatraca)
        {
            string logAntes = "";
            if (pCatraca != null && pCatraca.CodigoCatraca > 0)
            {
                var logEntity = catracaDAO.retornaPorCodigo(pCatraca.CodigoCatraca);

                if (logEntity != null && logEntity.CodigoCatraca > 0)
                    logAntes = RetornaLogObjeto(logEntity);
            }

            this.catracaDAO.salvarOuAtualizar(pCatraca);
            GravarLog(pCatraca, UsuarioLogado?.NomeUsuario, "CADASTRO - CATRACA", logAntes);
        }

        /// <summary>
        /// Sets only HostServer on the object returned by ParametroDTO and writes that object back
        /// through atualizarParametro. Every other field is saved with the value it already held.
        /// </summary>
        public void SalvarOuAtualizarParametros(string pHost)
        {
            ADM_ParametroDTO param = this.ParametroDTO;
            param.HostServer = pHost;

            this.atualizarParametro(param);
        }

        /// <summary>
        /// Merges several device tables into one display list. Each entry carries a label in
        /// TipoEquipamento, the device code, its description and the original DTO in Objeto, so
        /// callers can cast back to the specific type. Groups are appended in a fixed order:
        /// Ethernet boards, receivers, biometric terminals by brand, Dahua cameras, UHF antennas,
        /// then Intelbras LPRs. Codes come from different tables and may repeat across groups, so
        /// an entry is identified by TipoEquipamento together with CodigoEquipamento. A null list
        /// from any DAO only skips that group.
        /// </summary>
        public List<Equipamento> RetornaListaEquipamento()
        {
            List<Equipamento> listaRetorno = new List<Equipamento>();

            // Ethernet boards and receivers are loaded for every client here, with no filter on
            // View.CodigoCliente.
            IList<PRO_LinearEthernetDTO> listaEthernet = ethernetDAO.retornaTodos();
            if (listaEthernet != null)
            {
                foreach (PRO_LinearEthernetDTO placa in listaEthernet)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                    eqpto.CodigoEquipamento = placa.CodigoPlaca;
                    eqpto.Descricao = placa.Descricao;
                    eqpto.Objeto = placa;
                    listaRetorno.Add(eqpto);
                }
            }

            // Receivers come from receptorDAO but are labeled "Linear - Modulo Guarita". The
            // guaritaDAO table is not read for this list.
            var listaReceptor = receptorDAO.retornaTodos();
            if (listaReceptor != null)
            {
                foreach (PRO_LinearModuloReceptorDTO modulo in listaReceptor)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Linear - Modulo Guarita";
                    eqpto.CodigoEquipamento = modulo.CodigoReceptor;
                    eqpto.Descricao = modulo.Descricao;
                    eqpto.Objeto = modulo;
                    listaRetorno.Add(eqpto);
                }
            }

            // Brand strings here are literals. They must equal the MarcasTermBiometrico names used
            // by RetornaTerminaisPorMarca for the same rows to be found, and terminals of any
            // other brand never appear in this list.
            var listaAnviz = terminalBiometricoDAO.retornaListaPorMarca("ANVIZ");
            if (listaAnviz != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqpOriginal in listaAnviz)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Anviz - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoTerminal;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    listaRetorno.Add(eqpto);
                }
            }

            var listaVirdi = terminalBiometricoDAO.retornaListaPorMarca("VIRDI");
            if (listaVirdi != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqpOriginal in listaVirdi)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Virdi - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoTerminal;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    listaRetorno.Add(eqpto);
                }
            }

            /*
             * Control ID
             */
            var listaControlID = terminalBiometricoDAO.retornaListaPorMarca("CONTROLID");
            if (listaControlID != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqpOriginal in listaControlID)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Control ID - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoTerminal;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    listaRetorno.Add(eqpto);
                }
            }

            var listaZK = terminalBiometricoDAO.retornaListaPorMarca("ZKTECO");
            if (listaZK != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqp in listaZK)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "ZK - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqp.CodigoTerminal;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    listaRetorno.Add(eqpto);
                }
            }

            // Cameras and LPRs are the groups narrowed to View.CodigoCliente in this method. The
            // value is read from the view at call time.
            var listaDahua = cameraIPDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "DAHUA");
            if (listaDahua != null)
            {
                foreach (PRO_CameraIPDTO eqp in listaDahua)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Dahua - Camera IP";
                    eqpto.CodigoEquipamento = eqp.CodigoCamera;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    listaRetorno.Add(eqpto);
                }
            }

            /*
             *  ANTENA
             */
            var listaAntenaUHF = antenaUHFDAO.retornaListaPorMarca(MarcasAntenaUHF.CONTROLID.ToString());
            // Antennas are loaded by brand only, across all clients.
            if (listaAntenaUHF != null)
            {
                foreach (PRO_AntenaUHFDTO eqpOriginal in listaAntenaUHF)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Control ID - Antena UHF";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoAntena;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    listaRetorno.Add(eqpto);
                }
            }

            // Only LPRs of the INTELBRAS brand are read, and the DTO exposes its code as Codigo
            // rather than a type-specific name.
            var listaIntelbrasLPR = this.intelbrasLPRDAO.retornaListaPorClienteEMarca(this.View.CodigoCliente, MarcasLeitorPlaca.INTELBRAS.ToString());
            if (listaIntelbrasLPR != null)
            {
                foreach (var lpr in listaIntelbrasLPR)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Intelbras - LPR";
                    eqpto.CodigoEquipamento = lpr.Codigo;
                    eqpto.Descricao = lpr.Descricao;
                    eqpto.Objeto = lpr;
                    listaRetorno.Add(eqpto);
                }
            }

            return listaRetorno;
        }

        /// <summary>
        /// Builds the list of devices to connect to. Each Conexao carries an uppercase key in
        /// TipoEquipamento, such as "LINEAR-ETHERNET" or "&lt;Marca&gt;-TERMINAL", plus the
        /// device's own CodigoCliente, its code and the DTO in ObjetoClasse. Unlike the display
        /// lists, every entry keeps its client code. Any exception inside is caught and thrown
        /// again, so one failing DAO ends the whole build and no partial list is returned.
        /// </summary>
        public List<Conexao> RetornaListaEquipamentosParaConexao()
        {
            List<Conexao> listaRetorno = new List<Conexao>();
            try
            {
                // Ethernet boards and guarita modules are loaded for all clients. The module code
                // here is CodigoModulo from guaritaDAO, not the receiver code used in the display
                // lists.
                var listaEthernet = this.ethernetDAO.retornaTodos().ToList();
                foreach (PRO_LinearEthernetDTO placa in listaEthernet)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = "LINEAR-ETHERNET",
                        CodigoCliente = placa.CodigoCliente,
                        CodigoEquipamento = placa.CodigoPlaca,
                        ObjetoClasse = placa
                    };
                    listaRetorno.Add(conexao);
                }

                var listaGuarita = this.guaritaDAO.retornaTodos().ToList();
                foreach (var modulo in listaGuarita)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = "LINEAR-MODULO",
                        CodigoCliente = modulo.CodigoCliente,
                        CodigoEquipamento = modulo.CodigoModulo,
                        ObjetoClasse = modulo
                    };
                    listaRetorno.Add(conexao);                   
                }

                // Drops CONTROLID and VIRDI terminals, so only other brands such as ANVIZ or
                // ZKTECO become connection entries. The key is built from the stored Marca: a
                // terminal with Marca "ZKTECO" gives "ZKTECO-TERMINAL".
                var listaBiometricos = this.terminalBiometricoDAO.retornaTodos().Where(w => w.Marca != MarcasTermBiometrico.CONTROLID.ToString() && w.Marca != MarcasTermBiometrico.VIRDI.ToString()).ToList();
                foreach(var equip in listaBiometricos)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = $"{equip.Marca}-TERMINAL",
                        CodigoCliente = equip.CodigoCliente,
                        CodigoEquipamento = equip.CodigoTerminal,
                        ObjetoClasse = equip
                    };
                    listaRetorno.Add(conexao);
                }
                // Antennas are chosen by brand across all clients, and the key is built from their
                // Marca; a CONTROLID antenna would give "CONTROLID-ANTENA".
                var listaAntenasUHF = this.antenaUHFDAO.retornaListaPorMarca(MarcasAntenaUHF.CONTROLID.ToString());
                foreach(var antena in listaAntenasUHF)
                {                    
                    var conexao = new Conexao
                    {
                        TipoEquipamento = $"{antena.Marca}-ANTENA",
                        CodigoCliente = antena.CodigoCliente,
                        CodigoEquipamento = antena.CodigoAntena,
                        ObjetoClasse = antena
                    };
                    listaRetorno.Add(conexao);
                }

                // LPRs and Dahua cameras are the groups limited to View.CodigoCliente here. Morpho
                // units, facial readers and NUC units are loaded for all clients.
                var listaIntelbrasLPR = this.intelbrasLPRDAO.retornaListaPorClienteEMarca(this.View.CodigoCliente, MarcasLeitorPlaca.INTELBRAS.ToString());
                foreach (var lpr in listaIntelbrasLPR)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = $"{lpr.Marca}-LPR",
                        CodigoCliente = lpr.CodigoCliente,
                        CodigoEquipamento = lpr.Codigo,
                        ObjetoClasse = lpr
                    };
                    listaRetorno.Add(conexao);
                }

                // The if statement guards only the foreach that follows it, so a null Morpho list
                // skips just this group.
                var listaMorpho = this.idemiaMorphoDAO.retornaTodos();
                if(listaMorpho != null)
                foreach (var un in listaMorpho)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = "IDEMIA-MORPHO",
                        CodigoCliente = un.CodigoCliente,
                        CodigoEquipamento = un.Codigo,
                        ObjetoClasse = un
                    };
                    listaRetorno.Add(conexao);
                }

                // The facial key is built from the stored Marca; a reader with Marca "INTELBRAS"
                // gives "INTELBRAS-FACIAL".
                var listaLeitorasFaciais = this.facialDAO.retornaTodos();
                if (listaLeitorasFaciais != null)
                    foreach (var un in listaLeitorasFaciais)
                    {
                        var conexao = new Conexao
                        {
                            TipoEquipamento = $"{un.Marca}-FACIAL",
                            CodigoCliente = un.CodigoCliente,
                            CodigoEquipamento = un.CodigoLeitor,
                            ObjetoClasse = un
                        };
                        listaRetorno.Add(conexao);
                    }

                // The key is the fixed text "DAHUA-CAMERAIP" rather than a value built from Marca.
                var listaDahua = this.cameraIPDAO.retornaListaPorClienteEMarca(this.View.CodigoCliente, MarcasCamera.DAHUA.ToString());
                foreach (var lpr in listaDahua)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = "DAHUA-CAMERAIP",
                        CodigoCliente = lpr.CodigoCliente,
                        CodigoEquipamento = lpr.CodigoCamera,
                        ObjetoClasse = lpr
                    };
                    listaRetorno.Add(conexao);
                }

                // NUC units use the fixed key "NUC-SEMPARAR" and are the last group appended.
                var listaNUCSemParar = this.nucSemPararDAO.retornaTodos().ToList();
                foreach (var nuc in listaNUCSemParar)
                {
                    var conexao = new Conexao
                    {
                        TipoEquipamento = "NUC-SEMPARAR",
                        CodigoCliente = nuc.CodigoCliente,
                        CodigoEquipamento = nuc.Codigo,
                        ObjetoClasse = nuc
                    };
                    listaRetorno.Add(conexao);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listaRetorno;
        }

        /// <summary>
        /// Polls for access records created since the last call. Until some record has been seen,
        /// it asks for records newer than the current time minus 5 seconds. After that it asks for
        /// records above the last seen CodigoAcesso. Example: the first call returns codes 40 and
        /// 41, which sets codigoAcessoUltimo to 41, so the next call asks for codes above 41. A
        /// null or empty result leaves the marker unchanged and is returned to the caller as is.
        /// </summary>
        public List<PRO_AcessosDTO> RetornaAcessos()
        {
            List<PRO_AcessosDTO> listaRetorno = null;

            if (this.codigoAcessoUltimo > 0)
            {
                listaRetorno = this.acessosDAO.retornaListaAcimaDe(this.codigoAcessoUltimo);
            }
            else
            {
                // The 5-second window limits how far back the first poll reaches, so older history
                // is not loaded when polling starts. DateTime.Now is local time, so the stored
                // access times must be comparable to it.
                DateTime dataSubtraida = DateTime.Now.AddSeconds(-5);
                listaRetorno = this.acessosDAO.retornaListaAcimaDe(dataSubtraida);

            }

            if (listaRetorno != null && listaRetorno.Count > 0)
            {
                // Takes the maximum over the batch rather than the last element, so the marker is
                // correct even if the DAO returns rows out of order.
                this.codigoAcessoUltimo = listaRetorno.Max(a => a.CodigoAcesso);
            }

            return listaRetorno;
        }

        /// <summary>
        /// This and the lookups below fetch one record by its code and return the DAO result
        /// directly, with no null handling at this layer.
        /// </summary>
        public APL_AcionadorDTO RetornaAcionadorPorCodigo(int pCodigoAcionador)
        { 
            return this.acionadorDAO.retornaPorCodigo(pCodigoAcionador);        
        }       
        public PRO_LinearModuloReceptorDTO RetornaReceptorPorCodigo(int pCodigoReceptor)
        {
            return this.receptorDAO.retornaPorCodigo(pCodigoReceptor);
        }
        public PRO_TerminalBiometricoDTO RetornaTerminalBiometricoPorCodigo(int pCodigoTerminal)
        {
            return this.terminalBiometricoDAO.retornaPorCodigo(pCodigoTerminal);            
        }
        public PRO_AntenaUHFDTO RetornaAntenaUHFPorCodigo(int pCodigoAntena)
        { 
            return this.antenaUHFDAO.retornaPorCodigo(pCodigoAntena);
        }
        public PRO_LinearModuloGuaritaDTO RetornaModuloGuarita(int pCodigoCliente, int pCodigoModulo)
        {
            return this.guaritaDAO.retornaPorCodigo(pCodigoModulo);
        }
        public PRO_LinearEthernetDTO RetornaLinearEthernet(int pCodigoCliente, int pCodigoPlaca)
        {
            return this.ethernetDAO.retornaPorCodigo(pCodigoPlaca);
        }
        public PRO_IdemiaMorphoDTO RetornaIdemiaMorpho(int pCodigoCliente, int pCodigo)
        {
            return this.idemiaMorphoDAO.retornaPorCodigo(pCodigo);
        }
        public PRO_LeitorFacialDTO RetornaLeitorFacial(int pCodigoCliente, int pCodigo)
        {
            return this.facialDAO.retornaPorCodigo(pCodigo);
        }

        public PRO_IntelbrasLPRDTO RetornaLPR(int pCodigoCliente, int pCodigo)
        {
            return this.intelbrasLPRDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Filters by the view's current client as well as by the given brand string.
        /// </summary>
        public List<PRO_LeitorFacialDTO> RetornaListaFacialPorMarca(string pMarca)
        {
            return this.facialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, pMarca);
        }

        /// <summary>
        /// Filters by the brand string only, with no client filter, unlike
        /// RetornaListaFacialPorMarca.
        /// </summary>
        public List<PRO_CatracaDTO> RetornaListaCatracaPorMarca(string pMarca)
        {
            return this.catracaDAO.retornaListaPorMarca(pMarca);
        }

        /// <summary>
        /// Returns the parameter object obtained from ParametroDTO, unchanged.
        /// </summary>
        public ADM_ParametroDTO RetornaParametros()
        {
            return this.ParametroDTO;
        }

        /// <summary>
        /// Loads the parameter record through Parametro(0) rather than the ParametroDTO property,
        /// sets only VersaoProcessador, and returns whatever atualizarParametro returns.
        /// </summary>
        public ADM_ParametroDTO GravaVersaoProcessador(string pVersao)
        {
            ADM_ParametroDTO parametro = Parametro(0);
            parametro.VersaoProcessador = pVersao;

            return this.atualizarParametro(parametro);
        }

        public List<APL_TemplateMaoDTO> RetornaMaosPorPessoa(int pCodigoPessoa)
        {
            return this.templateMaoDAO.retornaListaPorPessoa(pCodigoPessoa);
        }

        /// <summary>
        /// pMarca is handed to the DAO as the template type, so templates are returned per person
        /// and per brand.
        /// </summary>
        public List<APL_TemplateDTO> RetornaTemplatesPorPessoa(int pCodigoPessoa, string pMarca)
        {
            return this.templateDAO.retornaListaPorPessoaETipo(pCodigoPessoa, pMarca);
        }

        /// <summary>
        /// Device lists are read per person here and per vehicle in the next method, both through
        /// dispositivoDAO.
        /// </summary>
        public List<APL_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoPessoa)
        {
            return this.dispositivoDAO.retornaListaPorPessoa(pCodigoPessoa);
        }
        public List<APL_DispositivoDTO> RetornaDispositivosPorVeiculo(int pCodigoVeiculo)
        {
            return this.dispositivoDAO.retornaListaPorVeiculo(pCodigoVeiculo);
        }
        /// <summary>
        /// Builds a client-scoped variant of RetornaListaEquipamento. Ethernet boards, receivers,
        /// Morpho units, Intelbras facial readers, Dahua cameras, UHF antennas and LPRs are
        /// filtered by View.CodigoCliente. Biometric terminals are still loaded by brand for all
        /// clients. It also adds Morpho and facial groups and uses some different labels, for
        /// example "Camera IP - Dahua" instead of "Dahua - Camera IP", so code that matches on
        /// TipoEquipamento must know which list an entry came from.
        /// </summary>
        public List<Equipamento> RetornaListaEquipamentos()
        {
            List<Equipamento> lista = new List<Equipamento>();

            var listaEthernetCompleta = ethernetDAO.retornaListaPorCliente(View.CodigoCliente);
            if (listaEthernetCompleta != null)
            {
                foreach (PRO_LinearEthernetDTO placa in listaEthernetCompleta)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                    eqpto.CodigoEquipamento = placa.CodigoPlaca;
                    eqpto.Descricao = placa.Descricao;
                    eqpto.Objeto = placa;
                    lista.Add(eqpto);
                }
            }

            var listaReceptor = receptorDAO.retornaListaPorCliente(View.CodigoCliente);
            if (listaReceptor != null)
            {
                foreach (PRO_LinearModuloReceptorDTO modo in listaReceptor)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Linear - Modulo Guarita";
                    eqpto.CodigoEquipamento = modo.CodigoReceptor;
                    eqpto.Descricao = modo.Descricao;
                    eqpto.Objeto = modo;
                    lista.Add(eqpto);
                }
            }

            // Terminals are looked up by brand alone, so they are not narrowed to the client as
            // most groups in this method are.
            var listaAnviz = terminalBiometricoDAO.retornaListaPorMarca("ANVIZ");
            if (listaAnviz != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqpOriginal in listaAnviz)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Anviz - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoTerminal;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    lista.Add(eqpto);
                }
            }

            var listaVirdi = terminalBiometricoDAO.retornaListaPorMarca("VIRDI");
            if (listaVirdi != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqpOriginal in listaVirdi)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Virdi - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoTerminal;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    lista.Add(eqpto);
                }
            }

            var listaControlID = terminalBiometricoDAO.retornaListaPorMarca("CONTROLID");
            if (listaControlID != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqpOriginal in listaControlID)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Control ID - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqpOriginal.CodigoTerminal;
                    eqpto.Descricao = eqpOriginal.Descricao;
                    eqpto.Objeto = eqpOriginal;
                    lista.Add(eqpto);
                }
            }

            var listaZK = terminalBiometricoDAO.retornaListaPorMarca("ZKTECO");
            if (listaZK != null)
            {
                foreach (PRO_TerminalBiometricoDTO eqp in listaZK)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "ZK - Terminal Biométrico";
                    eqpto.CodigoEquipamento = eqp.CodigoTerminal;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    lista.Add(eqpto);
                }
            }

            // Morpho units appear only in this display list, labeled "IDEMIA - MORPHO", and are
            // read through the client filter.
            var listaMorpho = idemiaMorphoDAO.retornaListaPorCliente(View.CodigoCliente);
            if (listaMorpho != null)
            {
                foreach (PRO_IdemiaMorphoDTO eqp in listaMorpho)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "IDEMIA - MORPHO";
                    eqpto.CodigoEquipamento = eqp.Codigo;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    lista.Add(eqpto);
                }
            }

            // Facial readers are limited to the INTELBRAS brand and the current client, which
            // matches their fixed label.
            var listaFaciais = facialDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "INTELBRAS");
            if (listaFaciais != null)
            {
                foreach (PRO_LeitorFacialDTO eqp in listaFaciais)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Leitor facial - Intelbras";
                    eqpto.CodigoEquipamento = eqp.CodigoLeitor;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    lista.Add(eqpto);
                }
            }


            var listaDahua = cameraIPDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "DAHUA");
            if (listaDahua != null)
            {
                foreach (PRO_CameraIPDTO eqp in listaDahua)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Camera IP - Dahua";
                    eqpto.CodigoEquipamento = eqp.CodigoCamera;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    lista.Add(eqpto);
                }
            }


            /*
             *  ANTENA
             */
            var listaAntenaUHF = antenaUHFDAO.retornaListaPorClienteEMarca(View.CodigoCliente, MarcasAntenaUHF.CONTROLID.ToString());
            // Antennas are filtered by both client and CONTROLID brand here, whereas
            // RetornaListaEquipamento filters them by brand alone.
            if (listaAntenaUHF != null)
            {
                foreach (PRO_AntenaUHFDTO eqp in listaAntenaUHF)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Control ID - Anena UHF";
                    eqpto.CodigoEquipamento = eqp.CodigoAntena;
                    eqpto.Descricao = eqp.Descricao;
                    eqpto.Objeto = eqp;
                    lista.Add(eqpto);
                }
            }

            // LPRs are fetched by client only, without the INTELBRAS brand filter applied in
            // RetornaListaEquipamento, yet every entry is labeled "Intelbras - LPR".
            var listaIntelbrasLPR = this.intelbrasLPRDAO.retornaListaPorCliente(this.View.CodigoCliente);
            if (listaIntelbrasLPR != null)
            {
                foreach (var lpr in listaIntelbrasLPR)
                {
                    Equipamento eqpto = new Equipamento();
                    eqpto.TipoEquipamento = "Intelbras - LPR";
                    eqpto.CodigoEquipamento = lpr.Codigo;
                    eqpto.Descricao = lpr.Descricao;
                    eqpto.Objeto = lpr;
                    lista.Add(eqpto);
                }
            }

            return lista;
        }

        /// <summary>
        /// Returns the whole route-equipment table, copied into a List with ToList.
        /// </summary>
        public List<APL_RotaEquipamentoDTO> RetornaListaEquipamentoZona()
        {
            return rotaEquipamentoDAO.retornaTodos().ToList();
        }
        /// <summary>
        /// Returns the whole route table, copied into a List the same way.
        /// </summary>
        public List<APL_RotaDTO> RetornaListaDeZonas()
        {
            return rotaDAO.retornaTodos().ToList();
        }

        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            return imagemDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Loads the guarita modules for a whole set of codes in one DAO call instead of one lookup
        /// per code.
        /// </summary>
        public List<PRO_LinearModuloGuaritaDTO> RetornaListaModuloPorListaDeCodigo(int[] pCodigos)
        {
            return guaritaDAO.retornaListaPorListaCodigo(pCodigos);
        }
    }
}
