/*
 * Backs the visitor splash screen. Four lookups fetch a visitor, visit, image or person by code,
 * and two SalvarOuAtualizar overloads save an invitation or a visit forecast along with an audit
 * log entry. Every method catches exceptions, prints the message to debug output and returns null
 * or false, so a caller cannot tell a failure apart from an empty result.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Movimentacoes;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Monitoramento.Movimentacoes
{
    public class VisitanteSplashNegocios : Base<IVisitanteSplashView>
    {
        private readonly APL_VisitanteDAO visitanteDAO;
        private readonly APL_VisitaDAO visitaDAO;
        private readonly APL_ImagemDAO imagemDAO;
        private readonly APL_PessoaDAO pessoaDAO;
        private readonly APL_ConviteDAO conviteDAO;
        private readonly APL_PrevisaoVisitaDAO previsaoVisitaDAO;

        public VisitanteSplashNegocios(IVisitanteSplashView view) : base(view)
        {
            visitanteDAO = new APL_VisitanteDAO();
            visitaDAO = new APL_VisitaDAO();
            imagemDAO = new APL_ImagemDAO();
            pessoaDAO = new APL_PessoaDAO();
            conviteDAO = new APL_ConviteDAO();
            previsaoVisitaDAO = new APL_PrevisaoVisitaDAO();
        }
        public APL_VisitanteDTO RetornaVisitantePorCodigo(int pCodigo)
        {
            // A DAO exception becomes null here, and the image, visit and person lookups below
            // behave the same way.
            try
            {
                return visitanteDAO.retornaPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public APL_VisitaDTO RetornaVisitaPorCodigo(int pCodigo)
        {
            try
            {
                return visitaDAO.retornaPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public APL_ImagemDTO RetornaImagemPorCodigo(int pCodigo)
        {
            try
            {
                return imagemDAO.retornaPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public APL_PessoaDTO RetornaPessoaPorCodigo(int pCodigo)
        {
            try
            {
                return pessoaDAO.retornaPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return null;
        }
        public bool SalvarOuAtualizar(APL_ConviteDTO pConvite)
        {
            try
            {
                // The stored invitation is read only to confirm it exists and to record its
                // previous state in the log. The object actually saved is the caller's pConvite,
                // which replaces registro entirely. If no invitation matches CodigoConvite,
                // nothing is saved and the method returns false.
                var registroAnterior = conviteDAO.retornaPorCodigo(pConvite.CodigoConvite);
                var registro = conviteDAO.retornaPorCodigo(pConvite.CodigoConvite);
                if (registro != null)
                {
                    registro = pConvite;
                    string LogAntigo = "";
                    LogAntigo = RetornaLogObjeto(registroAnterior);
                    // Saving happens before logging, so an exception during logging returns false
                    // even though the invitation has already been written.
                    conviteDAO.salvarOuAtualizar(registro);
                    GravarLog(registro, UsuarioLogado.NomeUsuario, "MOVIMENTACOES - CONVITE", LogAntigo);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool SalvarOuAtualizar(APL_PrevisaoVisitaDTO pPrevisao)
        {
            try
            {
                // Follows the same flow as the invitation overload, keyed by pPrevisao.id. It
                // checks that the record exists, captures the old state for the log, saves the
                // caller's object and logs it under the MOVIMENTACOES - CONVITE label.
                var registro = previsaoVisitaDAO.retornaPorCodigo(pPrevisao.id);
                var registroAnterior = previsaoVisitaDAO.retornaPorCodigo(pPrevisao.id);
                if (registro != null)
                {
                    registro = pPrevisao;
                    string LogAntigo = "";
                    LogAntigo = RetornaLogObjeto(registroAnterior);
                   previsaoVisitaDAO.salvarOuAtualizar(registro);
                    GravarLog(registro, UsuarioLogado.NomeUsuario, "MOVIMENTACOES - CONVITE", LogAntigo);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
