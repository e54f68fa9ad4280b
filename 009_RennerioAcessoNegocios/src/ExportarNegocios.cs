/*
 * Imports people, vehicles and devices into the local store, creating any missing block and unit
 * first so that each person or vehicle is attached to a stored unit. Blocks and units created here
 * are added to private in-memory lists, and saved people and vehicles to public lists, which later
 * calls in the same instance use to skip repeats. The person path finds its block and unit through
 * the DAOs; the vehicle path searches only the in-memory lists. Save methods print any exception
 * message and return false. Image and person-export reads open a short-lived ExportadorContext.
 */
namespace Rennerio.Acesso.Negocios
{
    using Rennerio.Acesso.Classes;
    using Rennerio.Acesso.DataAccess;
    using Rennerio.Acesso.Framework;
    using Rennerio.Acesso.Interfaces;
    using Rennerio.Acesso.Negocios.DatabaseConnect;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    public class ExportarNegocios : Base<IExportadorView>
    {
        private readonly APL_BlocoDAO blocoDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_VeiculoDAO veiculoDAO;

        /// <summary>
        /// Only blocks and units created by this instance are added here, so the vehicle path finds
        /// a block or unit only if an earlier call in this instance created it.
        /// </summary>
        private List<APL_BlocoDTO> Blocos;
        private List<APL_UnidadeDTO> Unidades;

        /// <summary>
        /// Records saved by this instance; they act as the duplicate filter for later calls.
        /// </summary>
        public List<APL_PessoaDTO> Pessoas;
        public List<APL_VeiculoDTO> Veiculos;

        public ExportarNegocios(IExportadorView view) : base(view)
        {
            blocoDAO = new APL_BlocoDAO();
            unidadeDAO = new APL_UnidadeDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            pessoaDAO = new APL_PessoaDAO();
            veiculoDAO = new APL_VeiculoDAO();

            // Every list starts empty, so each instance builds its own cache from nothing.
            if (Blocos == null)
                Blocos = new List<APL_BlocoDTO>();

            if (Unidades == null)
                Unidades = new List<APL_UnidadeDTO>();

            if (Pessoas == null)
                Pessoas = new List<APL_PessoaDTO>();

            if (Veiculos == null)
                Veiculos = new List<APL_VeiculoDTO>();
        }

        public bool SalvarOuAtualizarPessoa(APL_PessoaDTO pPessoa)
        {
            try
            {
                // The block is matched by its name in the database. When none exists, one is
                // created with default ids, and the object the DAO returns replaces the local one,
                // so bloco.IDScond is whatever the DAO assigned.
                APL_BlocoDTO bloco = blocoDAO.retornaPorBloco(pPessoa.Bloco);

                if (bloco == null)
                {
                    bloco = new APL_BlocoDTO
                    {
                        Bloco = pPessoa.Bloco,
                        IDScond = default,
                        CodigoCliente = default
                    };

                    bloco = blocoDAO.salvarOuAtualizar(bloco);
                    Blocos.Add(bloco);
                }

                // The unit is matched by unit name together with block name, so the same unit name
                // in two blocks gives two units.
                APL_UnidadeDTO unidade = unidadeDAO.retornaPorUnidadeEBloco(pPessoa.Unidade, bloco.Bloco);

                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO
                    {
                        Bloco = bloco.Bloco,
                        CodigoCliente = default,
                        IDScond = default,
                        IDScondBloco = bloco.IDScond,
                        Unidade = pPessoa.Unidade
                    };

                    unidade = unidadeDAO.salvarOuAtualizar(unidade);
                    Unidades.Add(unidade);
                }

                // The person's block and unit fields are overwritten from the stored unit, so they
                // carry the unit's ids even when the person is later skipped as a repeat.
                pPessoa.CodigoCliente = default;
                pPessoa.Bloco = unidade.Bloco;
                pPessoa.IDScondBloco = unidade.IDScondBloco;
                pPessoa.IDScondUnidade = unidade.IDScond;
                pPessoa.Unidade = unidade.Unidade;

                // For example, MORADOR with TipoPessoa "Titular" maps to Titular, and any other
                // TipoPessoa maps to Dependente. An unknown TipoCadastro leaves PerfilFenmeto as
                // it came in.
                switch (pPessoa.TipoCadastro)
                {
                    case "MORADOR":
                        pPessoa.PerfilFenmeto = pPessoa.TipoPessoa == "Titular" ? (int)Util.PerfilFenmeto.Titular : (int)Util.PerfilFenmeto.Dependente;
                        break;
                    case "FUNCIONARIO":
                        pPessoa.PerfilFenmeto = (int)Util.PerfilFenmeto.Funcionario;
                        break;
                    case "AUTORIZADO":
                        pPessoa.PerfilFenmeto = (int)Util.PerfilFenmeto.Autorizado;
                        break;
                    default:
                        break;
                }

                // A repeat is matched on Nome and Unidade only, not on block, and only against
                // people saved by this instance. A match returns true without calling the DAO.
                APL_PessoaDTO pessoa = Pessoas.Where(w => w.Nome == pPessoa.Nome && w.Unidade == pPessoa.Unidade).FirstOrDefault();

                if (pessoa != null)
                    return true;

                pPessoa = pessoaDAO.salvarOuAtualizar(pPessoa);
                Pessoas.Add(pPessoa);

                return true;
            }
            catch (Exception ex)
            {
                // Blocks or units already created before the exception stay saved.
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarVeiculo(APL_VeiculoDTO pVeiculo)
        {
            try
            {
                // The block is looked up only among those this instance created, not in the
                // database.
                APL_BlocoDTO bloco = Blocos.Where(w => w.Bloco == pVeiculo.Bloco).FirstOrDefault();

                if (bloco == null)
                {
                    bloco = new APL_BlocoDTO
                    {
                        Bloco = pVeiculo.Bloco,
                        IDScond = default,
                        CodigoCliente = default
                    };

                    blocoDAO.salvarOuAtualizar(bloco);
                    Blocos.Add(bloco);
                }

                // The unit is matched by its parent block's IDScond and the unit name.
                APL_UnidadeDTO unidade = Unidades.Where(w => w.IDScondBloco == bloco.IDScond && w.Unidade == pVeiculo.Unidade).FirstOrDefault();

                if (unidade == null)
                {
                    unidade = new APL_UnidadeDTO
                    {
                        Bloco = bloco.Bloco,
                        CodigoCliente = default,
                        IDScond = default,
                        IDScondBloco = bloco.IDScond,
                        Unidade = pVeiculo.Unidade
                    };

                    unidadeDAO.salvarOuAtualizar(unidade);
                    Unidades.Add(unidade);
                }

                pVeiculo.CodigoCliente = default;
                pVeiculo.Bloco = unidade.Bloco;
                pVeiculo.IDScondBloco = unidade.IDScondBloco;
                pVeiculo.Unidade = unidade.Unidade;

                // A vehicle is a repeat when Placa and Unidade match one saved by this instance; a
                // repeat returns true without calling the DAO.
                APL_VeiculoDTO veiculo = Veiculos.Where(w => w.Placa == pVeiculo.Placa && w.Unidade == pVeiculo.Unidade).FirstOrDefault();

                if (veiculo != null)
                    return true;

                veiculo = veiculoDAO.salvarOuAtualizar(pVeiculo);
                // The input object is cached, not the object the DAO returned.
                Veiculos.Add(pVeiculo);

                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool SalvarOuAtualizarDispositivos(APL_DispositivoDTO pDispositivo)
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

        public APL_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                // The context is disposed when the using block ends. Exceptions are printed and
                // then rethrown, so callers see them.
                using (ExportadorContext db = new ExportadorContext())
                {
                    APL_ImagemDTO imagem = db.APL_Imagem.Where(w => w.CodigoImagem == pCodigo).FirstOrDefault();
                    return imagem;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                throw;
            }

            return null;
        }

        /// <summary>
        /// Returns null when the read fails, so a caller can tell a failure from an empty table.
        /// </summary>
        public List<APL_PessoaExportarDTO> RetornaListaPessoas()
        {
            try
            {
                using (var db = new ExportadorContext())
                {
                    // ToList runs the query while the context is still open.
                    return db.APL_Pessoa.ToList();
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

            return null;
        }
    }
}
