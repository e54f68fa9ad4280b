/*
 * Loads resident-type people into the view and saves the person the view currently holds, writing
 * an audit entry first. The constructor creates its own DAO instances. AtualizarPessoa reads
 * View.Pessoa, so the view must hold the edited person before it is called.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using System.Linq;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class UsuarioAplicativoNegocios : Base<IUsuarioAplicativoView>
    {
        private readonly APL_UsuarioAplicativoDAO usuDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_ImagemDAO imagemDAO;
        public UsuarioAplicativoNegocios(IUsuarioAplicativoView view)
            : base(view)
        {
            usuDAO = new APL_UsuarioAplicativoDAO();
            pessoaDAO = new APL_PessoaDAO();
            imagemDAO = new APL_ImagemDAO();
        }
        public void RetornaPessoas()
        {
            // Only people whose registration type is "MORADOR" are listed, and the result is
            // materialized into a list before it is assigned to the view.
            View.Pessoas = pessoaDAO.retornaListaPorTipoCadastro("MORADOR").ToList();
        }
        public APL_ImagemDTO RetornarImagemPorCodigo(int pCodigo)
        {
            return imagemDAO.retornaPorCodigo(pCodigo);          
        }
        public bool AtualizarPessoa()
        {
            try
            {
                APL_PessoaDTO lPessoa = View.Pessoa;
                string lLogObj = "";
                // The previous stored state is logged only for an existing person (code above
                // zero) that is still found in the database; a new person logs an empty prior
                // state.
                if (View.Pessoa != null && View.Pessoa.CodigoPessoa > 0)
                {
                    APL_PessoaDTO antigoObj = pessoaDAO.retornaPorCodigo(View.Pessoa.CodigoPessoa);
                    if (antigoObj != null && antigoObj.CodigoPessoa > 0)
                    {
                        lLogObj = RetornaLogObjeto(antigoObj);
                    }
                }

                // The log is written before the save, and any exception from either call
                // propagates to the caller instead of returning false.
                GravarLog(View.Pessoa, UsuarioLogado.NomeUsuario, "CADASTRO USUARIO APP", lLogObj);
                pessoaDAO.salvarOuAtualizar(lPessoa);
                return true;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
