/*
 * Manages card devices for one shared visitor person: RetornaPessoaVisitante finds or creates that
 * person, and its result is what callers pass to the list, save and delete methods. Save and
 * delete work on View.Dispositivo, log the change, reload View.ListaDispositivo with that person's
 * CARTÃO devices and then clear View.Dispositivo. Either returns false after printing any
 * exception.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class DispositivoVisitanteNegocios : Base<Interfaces.Monitoramento.Cadastros.IDispositivoVisitanteView>
    {
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_RotaDAO rotaDAO;
        private readonly APL_DispositivoDAO dispositivoDAO;
        public DispositivoVisitanteNegocios(Interfaces.Monitoramento.Cadastros.IDispositivoVisitanteView view) : base(view)
        {
            this.pessoaDAO = new APL_PessoaDAO();
            this.rotaDAO = new APL_RotaDAO();
            this.dispositivoDAO = new APL_DispositivoDAO();
        }
        #region Public Methods
        /// <summary>
        /// Returns the first person registered as VISITANTE. When none exists, it creates one on
        /// the route returned by validaRotaVisitante and returns what the DAO saved. Any exception
        /// gives null.
        /// </summary>
        public APL_PessoaDTO RetornaPessoaVisitante()
        {
            try
            {
                var pessoas = this.pessoaDAO.retornaListaPorTipoCadastro("VISITANTE").FirstOrDefault();
                if (pessoas != null)
                {
                    return pessoas;
                }
                else
                {
                    var rota = this.rotaDAO.validaRotaVisitante();
                    var pessoa = new APL_PessoaDTO("CARTÕES DOS VISITANTE", "VISITANTE", rota.CodigoRota);
                    return this.pessoaDAO.salvarOuAtualizar(pessoa);
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Only labels containing TAG load anything, always as stored type CARTÃO; any other label
        /// leaves View.ListaDispositivo unchanged.
        /// </summary>
        public void RetornaListaDispositivos(APL_PessoaDTO pessoa, String pTipo)
        {
            if (pTipo.Contains("TAG"))
                this.View.ListaDispositivo = this.dispositivoDAO.retornaListaPorPessoaETipo(pessoa, "CARTÃO");
        }

        public bool SalvarOuAtualizarDispositivo(APL_PessoaDTO pPessoa)
        {
            try
            {
                String LOG = "";
                // The previous state of an existing record is read before the save so the log can
                // hold it; a new record logs an empty previous state.
                if (this.View?.Dispositivo?.CodigoDispositivo > 0)
                {
                    var cadastroAntigo = this.dispositivoDAO.retornaPorCodigo(this.View.Dispositivo.CodigoDispositivo);
                    if (cadastroAntigo != null && cadastroAntigo.CodigoDispositivo > 0)
                    {
                        LOG = RetornaLogObjeto(cadastroAntigo);
                    }
                }
                this.dispositivoDAO.salvarOuAtualizar(this.View.Dispositivo);
                GravarLog(this.View.Dispositivo, this.UsuarioLogado.NomeUsuario, "CADASTRO - DISPOSITIVO", LOG);
                this.RetornaListaDispositivos(pPessoa, "TAG");
                this.View.Dispositivo = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        public bool ExcluirDispositivo(APL_PessoaDTO pPessoa)
        {
            try
            {
                this.dispositivoDAO.excluir(this.View.Dispositivo);
                // Deletes are logged under a separate category from saves, which use CADASTRO -
                // DISPOSITIVO.
                GravarLog(this.View.Dispositivo, this.UsuarioLogado.NomeUsuario, "CADASTRO - DISPOSITIVO VISITANTE", "", true);
                this.RetornaListaDispositivos(pPessoa, "TAG");
                this.View.Dispositivo = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
        #endregion     
    }
}
