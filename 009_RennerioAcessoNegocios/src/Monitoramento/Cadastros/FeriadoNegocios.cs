using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Monitoramento.Cadastros;
using System;
using System.Diagnostics;

namespace Rennerio.Acesso.Negocios.Monitoramento.Cadastros
{
    public class FeriadoNegocios : Base<IFeriadoView>
    {
        private readonly APL_FeriadoDAO dao;

        public FeriadoNegocios(IFeriadoView view) : base(view)
        {
            dao = new APL_FeriadoDAO();
        }
        public void RetornaLista()
        {
            View.ListaFeriado = dao.retornaListaPorCliente(View.CodigoCliente);
        }
        public bool SalvarOuAtualizar()
        {
            try
            {
                string LogAntigoaa = "";
                if (View?.Feriado?.Codigo > 0)
                {
                    var aa = dao.retornaPorCodigo(View.Feriado.Codigo);
                    if (aa != null && aa.Codigo > 0)
                    {
                        LogAntigoaa = RetornaLogObjeto(aa);
                    }
                }
                dao.salvarOuAtualizar(View.Feriado);
                GravarLog(View.Feriado, UsuarioLogado.NomeUsuario, "CADASTRO FERIADO", LogAntigoaa);
                RetornaLista();
                View.Feriado = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        public bool Excluir() {
            try
            {
                dao.excluir(View.Feriado);
                GravarLog(View.Feriado, UsuarioLogado.NomeUsuario, "EXCLUIR FERIADO", "",true);
                RetornaLista();
                View.Feriado = null;
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }
    }
}
