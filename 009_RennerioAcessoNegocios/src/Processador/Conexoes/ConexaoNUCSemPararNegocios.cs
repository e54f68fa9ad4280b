/*
 * Supplies the pieces for a SemParar UHF antenna passage: the tag by code, the antenna by lane
 * number, the acionador, and the parameters from the base class. It checks the tag's vehicle route
 * against the antenna and records the passage as an access record. AtualizarUltimaPassagemAntena
 * stamps and saves the antenna. The lookup methods pass DAO results and exceptions straight
 * through, and SalvarAcesso rethrows whatever it catches.
 */
using System;
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.Base.Negocios;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoNUCSemPararNegocios : Base<IConexaoNUCSemPararView>
    {
        private APL_DispositivoDAO dispositivoDAO;
        private APL_AcionadorDAO acionadorDAO;
        private PRO_AntenaUHFDAO antenaUHFDAO;
        private APL_VeiculoDAO veiculoDAO;
        private APL_RotaEquipamentoDAO rotaEquipamentoDAO;
        private PRO_AcessosDAO acessosDAO;

        public ConexaoNUCSemPararNegocios(IConexaoNUCSemPararView view)
            : base(view)
        {
            antenaUHFDAO = new PRO_AntenaUHFDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            acionadorDAO = new APL_AcionadorDAO();
            veiculoDAO = new APL_VeiculoDAO();
            rotaEquipamentoDAO = new APL_RotaEquipamentoDAO();
            acessosDAO = new PRO_AcessosDAO();
        }

        public APL_DispositivoDTO RetornaDispositivo(string tag)
        {
            return dispositivoDAO.retornaPorCode(tag);
        }

        public PRO_AntenaUHFDTO RetornaAntena(int numPista)
        {
            // Antennas are found by the fixed brand "SEMPARAR" together with the lane number.
            return antenaUHFDAO.retornaPorMarcaENumeroPista("SEMPARAR", numPista);
        }

        public void AtualizarUltimaPassagemAntena(PRO_AntenaUHFDTO pAntena)
        {
            // Uses local machine time before saving. A null antenna throws here.
            pAntena.UltimoEvento = DateTime.Now;
            antenaUHFDAO.salvarOuAtualizar(pAntena);
        }

        public ADM_ParametroDTO RetornaParametro()
        {
            // ParametroDTO comes from the Base class; this method only exposes it.
            return ParametroDTO;
        }

        public APL_AcionadorDTO RetornaAcionador(int pCodigoAcionador)
        {
            return acionadorDAO.retornaPorCodigo(pCodigoAcionador);
        }

        /// <summary>
        /// Writes nothing if either argument is null or the tag's vehicle is not found. Exceptions
        /// are rethrown.
        /// </summary>
        public void SalvarAcesso(PRO_AntenaUHFDTO pAntena, APL_DispositivoDTO pTag)
        {
            try
            {
                if (pTag != null && pAntena != null)
                {
                    APL_VeiculoDTO veiculoDTO = veiculoDAO.retornaPorCodigo(pTag.CodigoVeiculo);
                    if (veiculoDTO != null)
                    {
                        PRO_AcessosDTO acessosDTO = new PRO_AcessosDTO();
                        acessosDTO.Bloco = veiculoDTO.Bloco;
                        acessosDTO.Unidade = veiculoDTO.Unidade;
                        acessosDTO.CodigoEquipamento = pAntena.CodigoAntena;
                        acessosDTO.DescricaoEquipamento = pAntena.Descricao;
                        // The format is "Marca Modelo Cor - Placa", with spaces between the first
                        // three and " - " only before the plate, unlike the " - " separators used
                        // by the Linear connections.
                        acessosDTO.NomePessoa = veiculoDTO.Marca + " " + veiculoDTO.Modelo + " " + veiculoDTO.Cor + " - " + veiculoDTO.Placa;
                        acessosDTO.CodigoImagem = veiculoDTO.CodigoImagem;
                        acessosDTO.Observacao = "Acesso autorizado";
                        acessosDTO.DataHora = DateTime.Now;
                        acessosDTO.DataHoraGerou = DateTime.Now;
                        acessosDTO.TipoEquipamento = "SEM-PARAR";
                        acessosDTO.Leitora = pAntena.SerialID;
                        acessosDAO.salvarOuAtualizar(acessosDTO);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true as soon as the tag's vehicle has the same CodigoRota as any route linked to
        /// the antenna. An empty route list or a missing vehicle gives false, while a null antenna
        /// or tag throws.
        /// </summary>
        public bool ValidaRota(PRO_AntenaUHFDTO pAntena, APL_DispositivoDTO pTag)
        {
            List<APL_RotaEquipamentoDTO> listaRotaEquipamento = rotaEquipamentoDAO.retornaListaPorCodigoEquipamento(pAntena.CodigoAntena);
            APL_VeiculoDTO veiculoDTO = veiculoDAO.retornaPorCodigo(pTag.CodigoVeiculo);
            foreach (APL_RotaEquipamentoDTO itemRotaEquipamento in listaRotaEquipamento)
            {
                if (veiculoDTO != null && veiculoDTO.CodigoRota == itemRotaEquipamento.CodigoRota)
                {
                    return true;
                }
            }
            return false;
        }

        public PRO_TerminalBiometricoDTO RetornaBiometriaControlIDTemporario(int pCodigoEquipamento)
        {
            // A new DAO is created on each call rather than kept in a field.
            PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            return terminalBiometricoDAO.retornaPorCodigo(pCodigoEquipamento);
        }
    }
}
