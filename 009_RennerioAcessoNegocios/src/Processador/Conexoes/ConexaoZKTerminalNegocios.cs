/*
 * Records what happens at ZK biometric terminals. LancarEventoPassagem takes a biometric ID and
 * looks up the biometric record, then the person, and saves an access record tagged "BIOMETRIA
 * ZK". The saved record is also kept in acessoUltimo. SalvarEventoPanico stamps the terminal with
 * the current time and saves an event of type "E130" for the person. It then saves the terminal so
 * its last-event time is stored.
 */
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;
using System;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoZKTerminalNegocios : Base<IConexaoZKTerminalView>
    {
        private readonly APL_BiometriaDAO biometriaDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly PRO_TerminalBiometricoDAO terminalBiometricoDAO;
        private readonly APL_EventoDAO eventoDAO;

        public ConexaoZKTerminalNegocios(IConexaoZKTerminalView view) : base(view)
        {
            biometriaDAO = new APL_BiometriaDAO();
            pessoaDAO = new APL_PessoaDAO();
            acessosDAO = new PRO_AcessosDAO();
            terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
            eventoDAO = new APL_EventoDAO();
        }

        /// <summary>
        /// Holds the access most recently saved by LancarEventoPassagem. It is left unchanged when
        /// the biometric record or the person is not found.
        /// </summary>
        public PRO_AcessosDTO acessoUltimo { get; set; }

        /// <summary>
        /// Any DAO exception becomes null, so callers cannot tell a failed lookup from a missing
        /// record.
        /// </summary>
        public APL_BiometriaDTO RetornaBiometria(int pID)
        {
            try
            {
                return biometriaDAO.retornaPorCodigo(pID);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void LancarEventoPassagem(string pID, PRO_TerminalBiometricoDTO pTerminal)
        {
            // Convert.ToInt32 throws on text that is not a number, and that exception is not
            // caught here. A null pID becomes 0.
            APL_BiometriaDTO biometriaEncontrada = RetornaBiometria(Convert.ToInt32(pID));

            if(biometriaEncontrada != null)
            {
                APL_PessoaDTO pessoaEncontrada = pessoaDAO.retornaPorCodigo(biometriaEncontrada.CodigoPessoa);
                if(pessoaEncontrada != null)
                {
                    PRO_AcessosDTO acesso = new PRO_AcessosDTO();
                    // The client code is always 0 for these access records.
                    acesso.CodigoCliente = 0;
                    acesso.CodigoImagem = biometriaEncontrada.CodigoImagem; 
                    acesso.CodigoPessoa = biometriaEncontrada.CodigoPessoa;
                    acesso.DataHora = DateTime.Now;
                    acesso.DataHoraGerou = DateTime.Now;
                    // The unit comes from the biometric record, while the block and name come from
                    // the person.
                    acesso.Unidade = biometriaEncontrada.Unidade;
                    acesso.Bloco = pessoaEncontrada.Bloco;
                    acesso.NomePessoa = pessoaEncontrada.Nome;
                    // This replaces the DataHoraGerou value set above. The stored value is
                    // therefore the terminal's UltimoEvento, while DataHora keeps the current
                    // time.
                    acesso.DataHoraGerou = pTerminal.UltimoEvento;
                    acesso.CodigoEquipamento = pTerminal.CodigoTerminal;
                    acesso.DescricaoEquipamento = pTerminal.Descricao;
                    acesso.TipoEquipamento = "BIOMETRIA ZK";
                    acessosDAO.salvarOuAtualizar(acesso);

                    acessoUltimo = acesso;
                }
            }            
        }

        public bool SalvarEventoPanico(APL_BiometriaDTO pBiometria, PRO_TerminalBiometricoDTO pTerminal)
        {
            try
            {
                APL_PessoaDTO pessoaEncontrada = pessoaDAO.retornaPorCodigo(pBiometria.CodigoPessoa);
                if (pessoaEncontrada != null)
                {
                    APL_EventoDTO evento = new APL_EventoDTO();

                    // The terminal is stamped first, so the event's DataHora and the terminal's
                    // saved last-event time hold the same instant.
                    pTerminal.UltimoEvento = DateTime.Now;
                    // Unlike a passage, the image and unit here come from the person record, not
                    // from the biometric record.
                    evento.CodigoImagem = pessoaEncontrada.CodigoImagem;
                    evento.CodigoPessoa = pessoaEncontrada.CodigoPessoa;
                    evento.DataHora = pTerminal.UltimoEvento;
                    evento.Unidade = pessoaEncontrada.Unidade;
                    evento.NomePessoa = pessoaEncontrada.Nome;
                    evento.CodigoEquipamento = pTerminal.CodigoTerminal;
                    evento.DescricaoEquipamento = pTerminal.Descricao;
                    evento.TipoEvento = "E130";
                    evento.TipoEquipamento = "BIOMETRIA ZK";
                    evento.Observacao = "Dedo de pânico";
                    eventoDAO.salvarOuAtualizar(evento);

                    // The terminal is saved after the event. If this throws, the event is already
                    // stored and the method returns false.
                    terminalBiometricoDAO.salvarOuAtualizar(pTerminal);

                    return true;
                }

                // A person who is not found produces no event and no terminal update, although
                // pTerminal.UltimoEvento has not been changed at that point.
                return false;
            } catch (Exception)
            {
                return false;
            }
        }
    }
}
