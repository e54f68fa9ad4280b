/*
 * Moves a set of residents to another block and unit, and carries that move over to each
 * resident's devices, vehicles and templates. The resident's log text is captured before any
 * change, so that each log entry can pair it with the record as reloaded after the update. The
 * target unit is looked up once and applied to all chosen codes in one DAO call. After that, each
 * resident's related records are edited one by one and saved. When the whole run finishes, the
 * view's resident list is refreshed; any exception makes the method return false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class AlterarBlocoUnidadeNegocios : Base<IAlterarUnidadeBlocoView>
    {
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_TemplateDAO templateDAO;

        public AlterarBlocoUnidadeNegocios(IAlterarUnidadeBlocoView view) : base(view)
        {
            pessoaDAO = new APL_PessoaDAO();
            unidadeDAO = new APL_UnidadeDAO();
            dispositivoDAO = new APL_DispositivoDAO();
            veiculoDAO = new APL_VeiculoDAO();
            templateDAO = new APL_TemplateDAO();
        }

        public bool MigrarMorador(List<APL_PessoaDTO> pLista, string pUnidade, string pBloco)
        {
            try
            {

                // The codes are taken from the input list up front. A null list throws here and
                // the method returns false; an empty list still reaches alterarUnidade with an
                // empty array and returns true.
                int[] codigos = pLista.Select(s => s.CodigoPessoa).ToArray();

                // Keyed by person code. If the list holds the same code twice, the later entry
                // overwrites the earlier one instead of throwing, and that person is then
                // processed twice in the loop below.
                Dictionary<int, string> logObjetos = new Dictionary<int, string>();
                APL_PessoaDTO pessoaRetorno = new APL_PessoaDTO();

                foreach (APL_PessoaDTO p in pLista)
                {
                    // This runs before alterarUnidade, so the stored text shows the resident as
                    // they were before the move.
                    logObjetos[p.CodigoPessoa] = RetornaLogObjeto(p);
                }

                // The lookup takes the block first, while the DAO call inside it takes the unit
                // first; keep that order when changing either method.
                APL_UnidadeDTO unidade = RetornaUnidadePorBlocoUnidade(pBloco, pUnidade);

                pessoaDAO.alterarUnidade(unidade, codigos);

                foreach (int codigo in codigos)
                {
                    List<APL_DispositivoDTO> dispositivos = RetornaListaDispositivosPessoa(codigo);
                    List<APL_VeiculoDTO> veiculos = veiculoDAO.RetornaListaPorResponsavel(codigo);
                    List<APL_TemplateDTO> templates = templateDAO.retornaListaPorPessoa(codigo);

                    if (dispositivos != null && dispositivos.Count > 0)
                    {
                        foreach (APL_DispositivoDTO d in dispositivos)
                        {
                            // Devices and vehicles take both unit and block; templates further
                            // down take only the unit.
                            d.Unidade = pUnidade;
                            d.Bloco = pBloco;
                            // The boolean result is ignored here, so a device save that returns
                            // null does not stop the loop or change the return value.
                            AtualizarDispositivoPessoa(d);
                        }
                    }

                    if (veiculos != null && veiculos.Count > 0)
                    {
                        foreach (APL_VeiculoDTO v in veiculos)
                        {
                            v.Unidade = pUnidade;
                            v.Bloco = pBloco;
                            veiculoDAO.salvarOuAtualizar(v);
                        }
                    }

                    if (templates != null && templates.Count > 0)
                    {
                        foreach (APL_TemplateDTO t in templates)
                        {
                            t.Unidade = pUnidade;
                            templateDAO.salvarOuAtualizar(t);
                        }
                    }

                    // The person is reloaded after the update, so the log holds the new state next
                    // to the snapshot taken earlier.
                    pessoaRetorno = pessoaDAO.retornaPorCodigo(codigo);

                    GravarLog(pessoaRetorno, UsuarioLogado.NomeUsuario, "ALTERAR BLOCO - UNIDADE", logObjetos[codigo], false);
                }

                RetornaListaTodosMoradores();

                return true;

            }
            catch (Exception e)
            {
                // Work already saved before the failure is not undone by this method.
                Debug.Print(e.Message);
                return false;
            }
        }

        public void RetornaListaTodosMoradores()
        {
            View.ListaMoradores = RetornaListaMoradores();
        }

        public List<APL_PessoaDTO> RetornaListaMoradores()
        {
            return pessoaDAO.retornaTodos().ToList();
        }

        public List<APL_UnidadeDTO> RetornaListaUnidade()
        {
            return unidadeDAO.retornaTodos().ToList();
        }

        public APL_UnidadeDTO RetornaUnidadePorBlocoUnidade(string pBloco, string pUnidade)
        {
            return unidadeDAO.retornaPorUnidadeEBloco(pUnidade, pBloco);
        }

        public List<APL_DispositivoDTO> RetornaListaDispositivosPessoa(int pCodigoPessoa)
        {
            return dispositivoDAO.retornaListaPorPessoa(pCodigoPessoa);
        }

        public bool AtualizarDispositivoPessoa(APL_DispositivoDTO pDispositivo)
        {
            APL_DispositivoDTO retorno = dispositivoDAO.salvarOuAtualizar(pDispositivo);
            // Success here only means the DAO returned a non-null object.
            if (retorno != null) return true;
            else return false;
        }
    }
}
