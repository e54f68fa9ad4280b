/*
 * Supports a guard module and its receivers: it loads the receivers of the module held by the
 * view, turns a credential serial into an access record for a person or vehicle, and stores access
 * records and events. Each instance builds its own data-access objects in the constructor.
 * RetornaListaReceptores needs the view's PlacaGuarita to be set before it is called. Failures are
 * printed with Debug.Print and become false or null rather than being thrown.
 */
using System;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Framework.Base.Negocios;
using Rennerio.Acesso.Interfaces.Processador.Conexoes;

namespace Rennerio.Acesso.Negocios.Processador.Conexoes
{
    public class ConexaoLinearModuloNegocios: Base<IConexaoLinearModuloView>
    {
        private readonly PRO_LinearModuloGuaritaDAO moduloGuaritaDAO;
        private readonly PRO_LinearModuloReceptorDAO receptorDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly PRO_AcessosDAO acessosDAO;
        private readonly APL_EventoDAO eventoDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_VisitaDAO visitaDAO;

        public ConexaoLinearModuloNegocios(IConexaoLinearModuloView view)
            : base(view)
        {
            moduloGuaritaDAO = new PRO_LinearModuloGuaritaDAO();
            receptorDAO = new PRO_LinearModuloReceptorDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            pessoaDAO = new APL_PessoaDAO();
            veiculoDAO = new APL_VeiculoDAO();
            acessosDAO = new PRO_AcessosDAO();
            eventoDAO = new APL_EventoDAO();
            unidadeDAO = new APL_UnidadeDAO();
            visitaDAO = new APL_VisitaDAO();
        }

        /// <summary>
        /// Reads the module code from View.PlacaGuarita and writes that module's receivers to
        /// View.ListaReceptores. If PlacaGuarita is null, the exception is swallowed and
        /// ListaReceptores keeps its previous value.
        /// </summary>
        public void RetornaListaReceptores()
        {
            try
            {
                View.ListaReceptores = receptorDAO.retornaListaPorModulo(View.PlacaGuarita.CodigoModulo);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the DAO call completes and false if it throws. Here the record is
        /// passed without ref.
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

        /// <summary>
        /// Follows the same mapping as ConexaoLinearEthernetNegocios, except that only TAG_UHF,
        /// SMART_CARD and SENHA resolve anything; BIOMETRIA and CPF give null here. Null is also
        /// returned when nothing matches, when a vehicle has no matching unit, or on any exception.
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
                    case (int)Processador_TipoDispositivo.TAG_UHF:
                        // The tag serial is a device code, and the vehicle comes from that
                        // device's CodigoVeiculo.
                        dispositivoDTO = dispositivoDAO.retornaPorCode(pSerial);
                        if (dispositivoDTO != null)
                        {
                            veiculoDTO = veiculoDAO.retornaPorCodigo(dispositivoDTO.CodigoVeiculo);
                        }
                        break;

                    case (int)Processador_TipoDispositivo.CARTAO_MAG:
                        break;

                    case (int)Processador_TipoDispositivo.SMART_CARD:
                        // For "123-45", code is "123" and facility is "45". A serial with no '-'
                        // gives the whole serial for both, and a null serial throws into the
                        // catch.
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
                        break;

                    case (int)Processador_TipoDispositivo.CPF:
                        break;

                    case (int)Processador_TipoDispositivo.SENHA:
                        // The serial is matched against a stored person password.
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
                // The switch sets at most one of person or vehicle. A person gives Observacao
                // "Pedestre", with IDs taken from the person.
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
                    // The vehicle's Unidade and Bloco must match a stored unit, whose IDs fill
                    // IDBloco and IDUnidade. If none matches, the result stays null.
                    APL_UnidadeDTO unidadeDTO = unidadeDAO.retornaPorUnidadeEBloco(veiculoDTO.Unidade, veiculoDTO.Bloco);
                    if (unidadeDTO != null)
                    {
                        // CodigoPessoa holds the vehicle code, so Observacao "Veiculo" is what
                        // marks this record as a vehicle.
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
                System.Diagnostics.Debug.Print(ex.Message);
                return null;
            }
        }

    }
}
