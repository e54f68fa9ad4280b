/*
 * Records when an Ethernet board last sent data, turns a credential reading into an access record
 * for a person or a vehicle, and closes visits when a visitor's smart card is read.
 * RetornaPessoaOuVeiculoResponsavel maps a device type and serial to a person or vehicle and
 * builds a PRO_AcessosDTO, which callers can then store with SalvarOuAtualizarAcesso.
 * BaixaAutomaticaPorCartao finds the open visit for an in-use card and passes it to
 * DarBaixaNaVisita. Apart from AtualizarDataHoraUltimoRecebimento, the methods catch exceptions,
 * print them with Debug.Print and return null or false, so a failure looks like a miss to the
 * caller.
 */
using System;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.Base.Negocios;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoLinearEthernetNegocios : Base<IConexaoLinearEthernetView>
    {
        private readonly PRO_LinearEthernetDAO ethernetDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_EventoDAO eventoDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_VisitaDAO visitaDAO;

        /// <summary>
        /// Each instance builds its own data-access objects here, and every call on that instance
        /// shares them.
        /// </summary>
        public ConexaoLinearEthernetNegocios(IConexaoLinearEthernetView view)
            : base(view)
        {
            ethernetDAO = new PRO_LinearEthernetDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            pessoaDAO = new APL_PessoaDAO();
            veiculoDAO = new APL_VeiculoDAO();
            acessosDAO = new PRO_AcessosDAO();
            eventoDAO = new APL_EventoDAO();
            unidadeDAO = new APL_UnidadeDAO();
            visitaDAO = new APL_VisitaDAO();
        }

        /// <summary>
        /// Saves the time of the last reading from the board given by pCodigoPlacaEthernet. Unlike
        /// the other methods here, a failure is rethrown to the caller instead of being printed and
        /// swallowed.
        /// </summary>
        public void AtualizarDataHoraUltimoRecebimento(int pCodigoPlacaEthernet, DateTime pUltimoRecebimento)
        {
            try
            {
                ethernetDAO.atualizaUltimoRecebimento(pCodigoPlacaEthernet, pUltimoRecebimento);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns a record describing who or what owns the credential. It returns null when the
        /// type has no lookup, when nothing matches, when a vehicle has no matching unit, or when
        /// any exception occurs.
        /// </summary>
        public PRO_AcessosDTO RetornaPessoaOuVeiculoResponsavel(int pTipoDispositivo, string pSerial)
        {
            PRO_AcessosDTO acessosDTO = null;
            APL_PessoaDTO pessoaDTO = null;
            APL_VeiculoDTO veiculoDTO = null;
            APL_DispositivoDTO dispositivoDTO = null;
            try
            {
                switch (pTipoDispositivo)
                {
                    // The tag serial is looked up as a device code, and the result is the vehicle
                    // linked to that device through CodigoVeiculo.
                    case (int)Processador_TipoDispositivo.TAG_UHF:
                        dispositivoDTO = dispositivoDAO.retornaPorCode(pSerial);
                        if (dispositivoDTO != null)
                            veiculoDTO = veiculoDAO.retornaPorCodigo(dispositivoDTO.CodigoVeiculo);
                        break;

                    // Types with an empty case resolve to nothing, so the method returns null for
                    // them.
                    case (int)Processador_TipoDispositivo.CARTAO_MAG:
                        break;

                    case (int)Processador_TipoDispositivo.SMART_CARD:
                        // The serial is split on '-'. For "123-45", code is "123" and facility is
                        // "45". With no dash, both are the whole serial. A null serial throws, is
                        // caught, and gives null.
                        string code = pSerial.Split('-').FirstOrDefault();
                        string facility = pSerial.Split('-').LastOrDefault();
                        dispositivoDTO = dispositivoDAO.retornaPorFacilityECode(code, facility);
                        if (dispositivoDTO != null)
                        {
                            pessoaDTO = pessoaDAO.retornaPorCodigo(dispositivoDTO.CodigoPessoa);
                        }
                        break;

                    case (int)Processador_TipoDispositivo.UHF:
                        break;

                    case (int)Processador_TipoDispositivo.BIOMETRIA:
                        int pin = 0;
                        // The serial is used directly as the person code, so "0042" parses to 42.
                        // A non-numeric serial finds no person and gives null.
                        if (Int32.TryParse(pSerial, out pin))
                        {
                            pessoaDTO = pessoaDAO.retornaPorCodigo(pin);
                        }
                        break;

                    case (int)Processador_TipoDispositivo.CPF:
                        // Resolved the same way as TAG_UHF: the device code leads to the linked
                        // vehicle, not to a person.
                        dispositivoDTO = dispositivoDAO.retornaPorCode(pSerial);
                        if (dispositivoDTO != null)
                        {
                            veiculoDTO = veiculoDAO.retornaPorCodigo(dispositivoDTO.CodigoVeiculo);
                        }
                        break;

                    case (int)Processador_TipoDispositivo.SENHA:
                        // The serial is matched against a stored person password rather than
                        // against a device.
                        pessoaDTO = pessoaDAO.retornaPorSenha(pSerial);
                        break;

                    case (int)Processador_TipoDispositivo.DS1990_SERIAL:
                        break;

                    case (int)Processador_TipoDispositivo.WEIGAND_BINARY:
                        break;

                    case (int)Processador_TipoDispositivo.KEYPAD:
                        break;

                    default:
                        break;
                }
                acessosDTO = null;
                // The switch sets at most one of person or vehicle, so only one branch can build
                // the record. A person gives Observacao "Pedestre", with block and unit IDs taken
                // from the person.
                if (pessoaDTO != null)
                {
                    acessosDTO = new PRO_AcessosDTO()
                    {
                        CodigoPessoa = pessoaDTO.CodigoPessoa,
                        CodigoImagem = pessoaDTO.CodigoImagem,
                        NomePessoa = pessoaDTO.Nome,
                        Observacao = "Pedestre",
                        Unidade = pessoaDTO.Unidade,
                        Bloco = pessoaDTO.Bloco,
                        IDBloco = pessoaDTO.IDScondBloco,
                        IDUnidade = pessoaDTO.IDScondUnidade
                    };
                }
                else if (veiculoDTO != null)
                {
                    // A vehicle yields a record only if its Unidade and Bloco match a stored unit,
                    // which supplies IDBloco and IDUnidade. If no unit matches, the result stays
                    // null even though the vehicle was found.
                    APL_UnidadeDTO unidadeDTO = unidadeDAO.retornaPorUnidadeEBloco(veiculoDTO.Unidade, veiculoDTO.Bloco);
                    if (unidadeDTO != null)
                    {
                        // CodigoPessoa holds the vehicle code here, so Observacao is what tells
                        // the two kinds apart. NomePessoa reads "Marca - Modelo - Cor - Placa".
                        acessosDTO = new PRO_AcessosDTO()
                        {
                            CodigoPessoa = veiculoDTO.CodigoVeiculo,
                            CodigoImagem = veiculoDTO.CodigoImagem,
                            NomePessoa = veiculoDTO.Marca + " - " + veiculoDTO.Modelo + " - " + veiculoDTO.Cor + " - " + veiculoDTO.Placa,
                            Observacao = "Veiculo",
                            Unidade = veiculoDTO.Unidade,
                            Bloco = veiculoDTO.Bloco,
                            IDBloco = unidadeDTO.IDScondBloco,
                            IDUnidade = unidadeDTO.IDScond
                        };
                    }
                }
                return acessosDTO;
            }
            catch (Exception ex)
            {
                // Debug.Print is compiled only into DEBUG builds, so in a release build the error
                // leaves no trace before null is returned.
                System.Diagnostics.Debug.Print(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Only a SMART_CARD reading does anything; every other type falls through. Errors are
        /// printed and swallowed, so the caller gets no signal whether a visit was closed.
        /// </summary>
        public void BaixaAutomaticaPorCartao(int pTipoDispositivo, string pSerial)
        {
            try
            {
                APL_DispositivoDTO dispositivoDTO = null;
                switch (pTipoDispositivo)
                {
                    case (int)Processador_TipoDispositivo.TAG_UHF:
                        break;

                    case (int)Processador_TipoDispositivo.CARTAO_MAG:
                        break;

                    case (int)Processador_TipoDispositivo.SMART_CARD:
                        string code = pSerial.Split('-').FirstOrDefault();
                        string facility = pSerial.Split('-').LastOrDefault();
                        dispositivoDTO = dispositivoDAO.retornaPorFacilityECode(code, facility);
                        // Only a card marked EmUso is checked. A free card, or one with no open
                        // visit, is ignored.
                        if (dispositivoDTO != null && dispositivoDTO.EmUso)
                        {
                            APL_VisitaDTO visitaDTO = visitaDAO.retornaPorDispositivoEStatusAberto(dispositivoDTO.CodigoDispositivo);
                            if (visitaDTO != null)
                            {
                                DarBaixaNaVisita(visitaDTO, dispositivoDTO);
                            }
                        }
                        break;

                    case (int)Processador_TipoDispositivo.UHF:
                        break;

                    case (int)Processador_TipoDispositivo.BIOMETRIA:
                        break;

                    case (int)Processador_TipoDispositivo.CPF:
                        break;

                    case (int)Processador_TipoDispositivo.SENHA:
                        break;

                    case (int)Processador_TipoDispositivo.DS1990_SERIAL:
                        break;

                    case (int)Processador_TipoDispositivo.WEIGAND_BINARY:
                        break;

                    case (int)Processador_TipoDispositivo.KEYPAD:
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Sets the visit's exit time from RetornaDataHoraBanco, sets status "F" and saves it, then
        /// frees the visit's card by clearing EmUso and stamping DataUso. The visit is saved before
        /// the card, so if the card step throws, the method returns false with the visit already
        /// closed.
        /// </summary>
        public bool DarBaixaNaVisita(APL_VisitaDTO pVisita, APL_DispositivoDTO pDispositivo)
        {
            try
            {
                pVisita.DataHoraSaiu = RetornaDataHoraBanco();
                pVisita.Status = "F";
                visitaDAO.salvarOuAtualizar(pVisita);
                // The card is reloaded by the visit's CodigoCartao. A code of 0 or less means
                // there is no card to free.
                if (pVisita.CodigoCartao > 0)
                {
                    APL_DispositivoDTO dispositivoDTO = dispositivoDAO.retornaPorCodigo(pVisita.CodigoCartao);
                    if (dispositivoDTO != null)
                    {
                        dispositivoDTO.DataUso = RetornaDataHoraBanco();
                        dispositivoDTO.EmUso = false;
                        dispositivoDAO.salvarOuAtualizar(dispositivoDTO);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true once the DAO call completes and false if it throws.
        /// </summary>
        public bool SalvarOuAtualizarAcesso(ref PRO_AcessosDTO pAcessoDTO)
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

        /// <summary>
        /// Returns true once the event is saved and false if the DAO throws.
        /// </summary>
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
    }
}
