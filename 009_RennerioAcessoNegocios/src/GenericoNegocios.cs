/*
 * Reads local records through the DAOs and, when the hybrid gatekeeping parameter is set, sends
 * them to a remote integration in a fixed order. The client goes first and gates everything else.
 * Triggers come next, then units, and people and vehicles are sent only if the units upload
 * reports success. integracaoRennerio is assigned only in syncronizaDados, so the send methods
 * depend on that call having run. Each send method returns false without contacting the remote
 * side when its local list is empty. Before upload, each vehicle gets the IDScond of its unit,
 * resolved by block and unit name.
 */
namespace Rennerio.Acesso.Negocios
{
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.DataAccess;
    using Rennerio.Acesso.Framework;
    using Rennerio.Acesso.Interfaces;
    using Rennerio.Acesso.Negocios.Integracao;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    public class GenericoNegocios : Base<IGenericoView>
    {
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_AcionadorDAO acionadorDAO;
        /// <summary>
        /// This stays null until syncronizaDados runs with UtilizaPortariHibrida set.
        /// </summary>
        private IIntegracao integracaoRennerio;
        /// <summary>
        /// Maps the concatenation of block and unit to the unit's IDScond; for example, block "A"
        /// and unit "101" give the key "A101".
        /// </summary>
        private Dictionary<string, int> unidadeRoda = new Dictionary<string, int>();

        public GenericoNegocios(IGenericoView view) : base(view)
        {
            dispositivoDAO = new APL_DispositivoDAO();
            pessoaDAO = new APL_PessoaDAO();
            imagemDAO = new APL_ImagemDAO();
            unidadeDAO = new APL_UnidadeDAO();
            acionadorDAO = new APL_AcionadorDAO();
            veiculoDAO = new APL_VeiculoDAO();
        }

        public APL_ImagemDTO RetornaImagem(int pCodigoImagem) => imagemDAO.retornaPorCodigo(pCodigoImagem);

        public List<APL_PessoaDTO> RetornaPessoas()
        {
            return pessoaDAO.retornaTodos().ToList();
        }

        public bool AtualizarImagem(APL_ImagemDTO pImagem)
        {
            try
            {
                imagemDAO.salvarOuAtualizar(pImagem);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarDispositivo(APL_DispositivoDTO pDispositivo)
        {
            try
            {
                dispositivoDAO.salvarOuAtualizar(pDispositivo);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public List<APL_AcionadorDTO> retornaAcionadores() => acionadorDAO.retornaTodos().ToList();

        public List<APL_UnidadeDTO> retornaUnidade()
        {
            return unidadeDAO.retornaTodos().ToList();
        }

        public List<APL_PessoaDTO> retornaPessoas()
        {
            return pessoaDAO.retornaTodos().ToList();
        }

        /// <summary>
        /// With UtilizaPortariHibrida off, nothing is sent. The triggers result is ignored. When
        /// units succeed, people and vehicles are both attempted whatever the people result.
        /// </summary>
        public void syncronizaDados(ADM_ParametroDTO parametro)
        {
            if (parametro.UtilizaPortariHibrida)
            {
                integracaoRennerio = new RennerioHibridoIntegracao(parametro);

                if (this.cliente())
                {
                    this.acionadores();
                    if (this.unidades())
                    {
                        this.pessoas();
                        this.veiculos();
                    }
                }
            }

        }

        public bool cliente()
        {
            return integracaoRennerio.enviarCliente();
        }

        /// <summary>
        /// An empty local list returns false with no remote call.
        /// </summary>
        public bool acionadores()
        {
            List<APL_AcionadorDTO> acionadorLista = retornaAcionadores();
            if (acionadorLista.Any())
                return integracaoRennerio.enviarAcionadores(acionadorLista);
            return false;
        }

        public bool unidades()
        {
            List<APL_UnidadeDTO> unidades = retornaUnidade();
            if (unidades.Any())
                return integracaoRennerio.enviarUnidades(unidades);
            return false;
        }

        public bool pessoas()
        {
            List<APL_PessoaDTO> pessoas = retornaPessoas();
            if (pessoas.Any())
                return integracaoRennerio.enviarPessoas(pessoas);
            return false;
        }

        public bool veiculos()
        {
            List<APL_VeiculoDTO> veiculos = veiculoDAO.retornaTodos().ToList();
            if (veiculos.Any())
            {
                // The cache is cleared on each call, so it covers a single upload only.
                unidadeRoda.Clear();

                foreach (APL_VeiculoDTO veiculo in veiculos)
                {
                    int idScond = 0;
                    // TryGetValue leaves idScond at 0 when the key is absent, and 0 sends the code
                    // to the database lookup.
                    unidadeRoda.TryGetValue(veiculo.Bloco + veiculo.Unidade, out idScond);

                    if (idScond <= 0)
                    {
                        // A vehicle whose unit is not found is skipped here, but it stays in the
                        // list sent below with IDScondUnidade unchanged.
                        APL_UnidadeDTO unidade = unidadeDAO.retornaPorUnidadeEBloco(veiculo.Unidade, veiculo.Bloco);
                        if (unidade != null)
                            idScond = unidade.IDScond;
                        else
                            continue;

                        unidadeRoda.Add(veiculo.Bloco + veiculo.Unidade, idScond);
                    }

                    veiculo.IDScondUnidade = unidadeDAO.retornaPorUnidadeEBloco(veiculo.Unidade, veiculo.Bloco).IDScond;
                }
                // The whole list is sent, including any vehicles skipped above.
                return integracaoRennerio.enviarVeiculos(veiculos);
            }
            return false;
        }
    }
}
