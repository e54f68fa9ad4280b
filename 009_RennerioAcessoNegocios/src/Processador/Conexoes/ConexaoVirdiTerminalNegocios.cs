/*
 * Gives a Virdi biometric terminal connection access to stored terminal records, people, their
 * "VIRDI" templates, devices and images, and stores access records and events. The terminal,
 * person, template and device methods pass exceptions through. The access, event and image methods
 * catch them, print them with Debug.Print and return false or null.
 */
using System;
using System.Collections.Generic;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.Base.Negocios;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoVirdiTerminalNegocios : Base<IConexaoVirdiTerminalView>
    {
        private readonly PRO_TerminalBiometricoDAO terminalDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_TemplateDAO templateDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_EventoDAO eventoDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_ImagemDAO imagemDAO;

        public ConexaoVirdiTerminalNegocios(IConexaoVirdiTerminalView view)
            : base(view)
        {
            terminalDAO = new PRO_TerminalBiometricoDAO();
            pessoaDAO = new APL_PessoaDAO();
            templateDAO = new APL_TemplateDAO();
            acessosDAO = new PRO_AcessosDAO();
            eventoDAO = new APL_EventoDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            imagemDAO = new APL_ImagemDAO();
        }

        public PRO_TerminalBiometricoDTO RetornaTerminalPorCodigo(int pCodigo)
        {
            return terminalDAO.retornaPorCodigo(pCodigo);
        }

        /// <summary>
        /// Any exception from the save reaches the caller.
        /// </summary>
        public void SalvarOuAtualizarTerminal(PRO_TerminalBiometricoDTO pTerminalDTO)
        {
            terminalDAO.salvarOuAtualizar(pTerminalDTO);
        }

        /// <summary>
        /// The person is looked up by pID as the person code.
        /// </summary>
        public APL_PessoaDTO RetornaPessoaPorIDCliente(int pID, int pCodigoCliente)
        {
            return pessoaDAO.retornaPorCodigo(pID);
        }

        public List<APL_TemplateDTO> RetornaTemplatesPorPessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            // Templates are filtered by person code and the fixed type "VIRDI".
            return templateDAO.retornaListaPorPessoaETipo(pCodigoPessoa, "VIRDI");
        }

        /// <summary>
        /// Returns true when the DAO call completes and false if it throws.
        /// </summary>
        public bool SalvarOuAtualizarAcesso(PRO_AcessosDTO pAcessoDTO)
        {
            try
            {
                acessosDAO.salvarOuAtualizar(pAcessoDTO);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarEvento(APL_EventoDTO pEventoDTO)
        {
            try
            {
                eventoDAO.salvarOuAtualizar(pEventoDTO);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }

        public List<APL_DispositivoDTO> RetornaDispositivosPorPessoa(int pCodigoPessoa)
        {
            return dispositivoDAO.retornaListaPorPessoa(pCodigoPessoa);
        }

        /// <summary>
        /// Returns null both when no image matches and when the lookup throws, so the caller cannot
        /// tell the two apart.
        /// </summary>
        public APL_ImagemDTO RetornaImagemPorID(int pCodigoID)
        {
            try
            {
                return imagemDAO.retornaPorCodigo(pCodigoID);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                return null;
            }
        }

    }
}
