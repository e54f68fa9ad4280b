/*
 * Manages parking spaces for the view: it loads units, spaces, vehicles and holders into view
 * lists, and it saves, deletes, bulk-generates and resets spaces. Each public method catches any
 * exception, prints its message to the debug output and returns null or false, so the view's lists
 * stay as they were. Every write path logs through GravarLog before it calls the DAO. The
 * single-space writes then clear View.Vaga and reload View.ListaVagas, so the view shows the
 * stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class VagaNegocios: Base<IVagaView>
    {
        private readonly APL_VagaDAO vagaDAO;
        private readonly APL_UnidadeDAO unidadeDAO;
        private readonly APL_VeiculoDAO veiculoDAO;
        private readonly APL_PessoaDAO pessoaDAO;

        public VagaNegocios(IVagaView view)
            :base(view)
        {
            vagaDAO = new APL_VagaDAO();
            unidadeDAO = new APL_UnidadeDAO();
            veiculoDAO = new APL_VeiculoDAO();
            pessoaDAO = new APL_PessoaDAO();
        }

        public APL_UnidadeDTO RetornaUnidadeBlocoUnidade(int pIDBloco, int pIDUnidade)
        {
            try
            {
                // The DAO takes the unit id first and the block id second, the reverse of this
                // method's parameter order.
                return unidadeDAO.retornaPorUnidadeIdEBlocoId(pIDUnidade, pIDBloco);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return null;
        }

        public void RetornaUnidades()
        {
            try
            {
                View.ListaUnidades = unidadeDAO.retornaTodos().ToList();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
        }

        public void RetornaVagas()
        {
            try
            {
                View.ListaVagas = vagaDAO.retornaTodos().ToList();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
        }

        public void RetornaVeiculos(APL_UnidadeDTO pUnidade)
        {
            try
            {
                // Vehicles, and holders below, are filtered by the unit passed in, not by the
                // view's current space.
                View.ListaVeiculos = veiculoDAO.retornaListaPorUnidade(pUnidade);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
        }

        public void RetornaTitularPorUnidade(APL_UnidadeDTO pUnidade)
        {
            try
            {
                View.ListaPessoas = pessoaDAO.retornaListaPorUnidadeEBloco(pUnidade).ToList();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
        }

        public bool SalvarOuAtualizarVaga()
        {
            try
            {
                string lLogObj = "";
                // Only an existing space (code above zero) that is still found in storage
                // contributes its previous state to the log; a new space logs an empty prior
                // state.
                if (View.Vaga != null && View.Vaga.Codigo > 0)
                {
                    APL_VagaDTO antigoObj = vagaDAO.retornaPorCodigo(View.Vaga.Codigo);
                    if (antigoObj != null && antigoObj.Codigo > 0)
                    {
                        lLogObj = RetornaLogObjeto(antigoObj);
                    }
                }
                GravarLog(View.Vaga, UsuarioLogado.NomeUsuario, "CADASTRO - VAGA", lLogObj);
                vagaDAO.salvarOuAtualizar(View.Vaga);
                // Clearing the selection before reloading resets the form; if the save throws,
                // View.Vaga keeps the edited space and the method returns false.
                View.Vaga = null;
                RetornaVagas();                
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        public bool ExcluirVaga()
        {
            try
            {
                // Logged with an empty prior state and the extra true argument, as
                // ExcluirVisitante also does for deletions, before the delete runs.
                GravarLog(View.Vaga, UsuarioLogado.NomeUsuario, "CADASTRO - VAGA", "", true);
                vagaDAO.excluir(View.Vaga);
                View.Vaga = null;
                RetornaVagas();
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Tops every unit up to a target count of spaces and leaves existing spaces untouched.
        /// </summary>
        public bool GerarAutomaticoVagas(int pQtdVagas)
        {
            try
            {
                // The target per unit becomes pQtdVagas + 1. With pQtdVagas = 3 and a unit already
                // holding 1 space, 4 - 1 = 3 spaces are created, named "VAGA 2" to "VAGA 4". A
                // unit already holding 4 or more gets none, because the loop below does not run.
                pQtdVagas++;
                var listaTodasVagas = vagaDAO.retornaTodos().ToList();
                List<APL_VagaDTO> lVagas = new List<APL_VagaDTO>();
                var listUnidades = unidadeDAO.retornaTodos().ToList();

                if (listUnidades != null)
                {

                    foreach (var item in listUnidades)
                    {
                        // Existing spaces are matched to a unit by both IDScond and IDScondBloco,
                        // so the same unit number in another block is counted separately.
                        var vagaAtual = listaTodasVagas.Where(w => w.IDUnidade == item.IDScond && w.IDBloco == item.IDScondBloco).ToList();
                        int lQtdVagasCriar = pQtdVagas;
                        if (vagaAtual != null)
                        {
                            lQtdVagasCriar = lQtdVagasCriar - vagaAtual.Count();
                        }
                        for (int i = 1; i <= lQtdVagasCriar; i++)
                        {
                            // Numbering continues after the unit's current count, and each new
                            // space starts unoccupied, with vehicle code 0 and an empty plate and
                            // holder.
                            APL_VagaDTO vaga = new APL_VagaDTO()
                            {
                                Bloco = item.Bloco,                                
                                CodigoCliente = item.CodigoCliente,
                                CodigoVeiculo = 0,
                                Descricao = "VAGA " + (vagaAtual.Count() + i).ToString(),
                                EmUso = false,
                                IDBloco = item.IDScondBloco,
                                IDUnidade = item.IDScond,
                                Unidade = item.Unidade,
                                PlacaVeiculo = "",
                                Responsavel = ""
                            };
                            lVagas.Add(vaga);
                        }
                    }
                }

                // Each generated space is logged individually, then all of them are saved in one
                // DAO call; when nothing needs creating, the method still returns true.
                if (lVagas?.Count > 0)
                {                    
                    foreach (var item in lVagas)
                    {
                        GravarLog(item, UsuarioLogado.NomeUsuario, "CADASTRO - VAGA");
                    }
                    vagaDAO.salvarOuAtualizar(lVagas);
                }
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        public bool LimparTodasVaga(int pCodigoCliente)
        {
            try
            {
                // Resets every space through the DAO; the log records whatever View.Vaga holds at
                // that moment, not the set of spaces affected.
                GravarLog(View.Vaga, UsuarioLogado.NomeUsuario, "CADASTRO - VAGA(LIMPAR VAGAS)");
                vagaDAO.reiniciarTodasVagas();
                View.Vaga = null;
                RetornaVagas();                
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }

        public bool LimparVaga(int pCodigo)
        {
            try
            {
                GravarLog(View.Vaga, UsuarioLogado.NomeUsuario, "CADASTRO - VAGA(LIMPAR VAGA)");
                // Resets only the space with code pCodigo, then clears the selection and reloads
                // the list like the other write paths.
                vagaDAO.reiniciarVaga(pCodigo);
                View.Vaga = null;
                RetornaVagas();
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.Print(e.Message);
            }
            return false;
        }
    }
}
