/*
 * Gathers the devices registered for the view's client into one list of Equipamento wrappers, and
 * loads, saves and deletes the equipment associations of the view's selected Portaria.
 * RetornaListaEquipamento queries each device DAO in a fixed order and hands the merged list to
 * View.Equipamentos; each wrapper carries a type label, the device's own code, its description and
 * the source DTO in Objeto. The association methods work through portariaEquipamentoDAO and write
 * an audit entry through the base class's GravarLog. View.CodigoCliente must be set before listing
 * and View.Portaria before loading associations, since both are read at call time.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using Rennerio.Acesso.Interfaces.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Movimentacoes
{
    public class AssociaEquipamentosPortariaNegocios : Base<IAssociaEquipamentosPortariaView>
    {
        /// <summary>
        /// One DAO per device source, each created in the constructor and kept for the life of this
        /// instance; the biometric terminal and UHF antenna DAOs each serve several brands through
        /// a brand code argument.
        /// </summary>
        private PRO_LinearEthernetDAO ethernetDAO;
        private PRO_LinearModuloGuaritaDAO guaritaDAO;
        private PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private PRO_IdemiaMorphoDAO idemiaMorphoDAO;
        private PRO_LeitorFacialDAO leitorFacialDAO;
        private PRO_AlphaLPRDAO alphaLPRDAO;
        private PRO_AntenaUHFDAO antenaUHFDAO;
        private PRO_IntelbrasLPRDAO intelbrasLPRDAO;
        /// <summary>
        /// Reads and writes the association records, by portaria code and by association code.
        /// </summary>
        private ADM_PortariaEquipamentoDAO portariaEquipamentoDAO;


        public AssociaEquipamentosPortariaNegocios(IAssociaEquipamentosPortariaView view) : base(view)
        {
            ethernetDAO = new PRO_LinearEthernetDAO();
            guaritaDAO = new PRO_LinearModuloGuaritaDAO();
            terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            idemiaMorphoDAO = new PRO_IdemiaMorphoDAO();
            leitorFacialDAO = new PRO_LeitorFacialDAO();
            alphaLPRDAO = new PRO_AlphaLPRDAO();
            antenaUHFDAO = new PRO_AntenaUHFDAO();
            intelbrasLPRDAO = new PRO_IntelbrasLPRDAO();
            portariaEquipamentoDAO = new ADM_PortariaEquipamentoDAO();
        }

        /// <summary>
        /// Rebuilds the whole list on every call and replaces View.Equipamentos, so a change of
        /// client in the view only shows after this is called again.
        /// </summary>
        public void RetornaListaEquipamento()
        {
            View.Equipamentos = RetornaListaEquipamentos();
        }

        /// <summary>
        /// The result is grouped by source in the order of the blocks below, each group in its
        /// DAO's own order; a null result from any DAO is skipped rather than failing the whole
        /// list.
        /// </summary>
        private List<Equipamento> RetornaListaEquipamentos()
        {
            List<Equipamento> equipamentos = new List<Equipamento>();

            var ethernet = ethernetDAO.retornaListaPorCliente(View.CodigoCliente);
            if (ethernet != null)
            {
                foreach (PRO_LinearEthernetDTO item in ethernet)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Linear - Controladora Ethernet I & II";
                    // CodigoEquipamento takes each source's own key field, so a code alone does
                    // not say which source an entry came from; TipoEquipamento and the DTO kept in
                    // Objeto do.
                    equipamento.CodigoEquipamento = item.CodigoPlaca;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }


            // Guard modules come from retornaTodos, the only source here not filtered by
            // View.CodigoCliente, so every module is listed whatever client is selected; the Count
            // check only skips an empty list, which would add nothing anyway.
            var guarita = guaritaDAO.retornaTodos();
            if (guarita != null && guarita.Count > 0)
            {
                equipamentos.AddRange(
                    from s in guarita select new Equipamento {
                        TipoEquipamento = "Linear - Modulo Guarita",
                        CodigoEquipamento = s.CodigoModulo,
                        Descricao = s.Descricao,
                        Objeto = s
                    });
            }

            // The same terminal DAO is queried once per brand code, so a terminal whose brand
            // matches none of the four codes is not listed.
            var anviz = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ANVIZ");
            if (anviz != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in anviz)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Anviz - Terminal Biométrico";
                    equipamento.CodigoEquipamento = item.CodigoTerminal;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var virdi = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "VIRDI");
            if (virdi != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in virdi)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Virdi - Terminal Biométrico";
                    equipamento.CodigoEquipamento = item.CodigoTerminal;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var controlId = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
            if (controlId != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in controlId)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Control ID - Terminal Biométrico";
                    equipamento.CodigoEquipamento = item.CodigoTerminal;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var zkteco = terminalBiometricoDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "ZKTECO");
            if (zkteco != null)
            {
                foreach (PRO_TerminalBiometricoDTO item in zkteco)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "ZK - Terminal Biométrico";
                    equipamento.CodigoEquipamento = item.CodigoTerminal;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var IdemiaMorpho = idemiaMorphoDAO.retornaListaPorCliente(View.CodigoCliente);
            if (IdemiaMorpho != null)
            {
                foreach (PRO_IdemiaMorphoDTO item in IdemiaMorpho)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "IDEMIA - MORPHO";
                    equipamento.CodigoEquipamento = item.Codigo;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var leitorFacial = leitorFacialDAO.retornaListaPorCliente(View.CodigoCliente);
            if (leitorFacial != null)
            {
                foreach (PRO_LeitorFacialDTO item in leitorFacial)
                {
                    Equipamento equipamento = new Equipamento();
                    // The label is built from the DTO's Marca, e.g. Marca "ABC" gives "ABC -
                    // Leitor Facial"; a null Marca gives " - Leitor Facial", since interpolation
                    // turns null into an empty string.
                    equipamento.TipoEquipamento = $"{ item.Marca } - Leitor Facial";
                    equipamento.CodigoEquipamento = item.CodigoLeitor;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var alphaLpr = alphaLPRDAO.retornaListaPorCliente(View.CodigoCliente);
            if (alphaLpr != null)
            {
                foreach (PRO_AlphaLPRDTO item in alphaLpr)
                {
                    Equipamento equipamento = new Equipamento();
                    // A fixed label with no brand, unlike the other plate-reader source further
                    // down.
                    equipamento.TipoEquipamento = $"LPR";
                    equipamento.CodigoEquipamento = item.Codigo;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            // The antenna DAO is queried with two brand codes, each mapped to its own fixed label.
            var semparar = antenaUHFDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "SEMPARAR");
            if (semparar != null)
            {
                foreach (PRO_AntenaUHFDTO item in semparar)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "SEM-PARAR";
                    equipamento.CodigoEquipamento = item.CodigoAntena;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var antena = antenaUHFDAO.retornaListaPorClienteEMarca(View.CodigoCliente, "CONTROLID");
            if (antena != null)
            {
                foreach (PRO_AntenaUHFDTO item in antena)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = "Control ID - ANTENA VEICULAR";
                    equipamento.CodigoEquipamento = item.CodigoAntena;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            var intelbrasLpr = intelbrasLPRDAO.retornaListaPorCliente(View.CodigoCliente);
            if (intelbrasLpr != null)
            {
                foreach (PRO_IntelbrasLPRDTO item in intelbrasLpr)
                {
                    Equipamento equipamento = new Equipamento();
                    equipamento.TipoEquipamento = $"Intelbras - LPR";
                    equipamento.CodigoEquipamento = item.Codigo;
                    equipamento.Descricao = item.Descricao;
                    equipamento.Objeto = item;
                    equipamentos.Add(equipamento);
                }
            }

            return equipamentos;

        }

        /// <summary>
        /// Returns the DAO result as is for View.Portaria.Codigo; a null View.Portaria throws
        /// NullReferenceException here, and nothing in this method catches it.
        /// </summary>
        public List<ADM_PortariaEquipamentoDTO> RetornaListaEquipamentosPorRota()
        {
            return portariaEquipamentoDAO.retornaPorPortaria(View.Portaria.Codigo);
        }

        /// <summary>
        /// Returns true when save and log complete and false when any step throws; the exception
        /// text only goes to Debug.Print, so callers see just the boolean.
        /// </summary>
        public bool SalvarOuAtualizarEquipamentoRota(ADM_PortariaEquipamentoDTO pEquipamento)
        {
            try
            {
                // Stays empty for a new record (CodigoAssociacao 0 or less) or when no stored
                // record is found, so the log then has no before-image.
                string strLogAntes = "";
                if (pEquipamento != null && pEquipamento.CodigoAssociacao > 0)
                {
                    // The stored record is read before saving, because after the save it would
                    // already hold the new values and the log could no longer show what changed.
                    ADM_PortariaEquipamentoDTO pRotaEquipamento = portariaEquipamentoDAO.retornaPorCodigo(pEquipamento.CodigoAssociacao);
                    if (pRotaEquipamento != null && pRotaEquipamento.CodigoAssociacao > 0)
                    {
                        strLogAntes = RetornaLogObjeto(pRotaEquipamento);
                    }
                }
                portariaEquipamentoDAO.salvarOuAtualizar(pEquipamento);
                // The log is written only after the save returns, so a failed save leaves no log
                // entry.
                GravarLog(pEquipamento, UsuarioLogado.NomeUsuario, "MOVIMENTACOES - ASSOCIA EQUIPAMENTO PORTARIA", strLogAntes);
                portariaEquipamentoDAO.salvarOuAtualizar(pEquipamento);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Deletes first and logs after, with an empty before-image and true as the last GravarLog
        /// argument, which the save path does not pass; a failure in either step is printed and
        /// reported as false.
        /// </summary>
        public bool ExcluirEquipamentoRota(ADM_PortariaEquipamentoDTO pEquipamento)
        {
            try
            {
                portariaEquipamentoDAO.excluir(pEquipamento);
                GravarLog(pEquipamento, UsuarioLogado.NomeUsuario, "MOVIMENTACOES - ASSOCIA EQUIPAMENTO PORTARIA", "", true);
                return true;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
            }
            return false;
        }


    }
}
