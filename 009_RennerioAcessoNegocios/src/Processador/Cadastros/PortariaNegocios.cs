/*
 * Handles the gatehouse (portaria) registration screen. It lists every record, saves or updates
 * View.Portaria, and deletes it through ADM_PortariaDAO. Each change is audited with GravarLog,
 * then the selection is cleared and the full list reloaded. Any exception is caught and reported
 * as false.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess;
using Rennerio.Acesso.Interfaces.Processador.Cadastros;
using System;
using System.Diagnostics;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Processador.Cadastros
{
    public class PortariaNegocios : Base<IPortariaView>
    {
        private readonly ADM_PortariaDAO portariaDAO;
        public PortariaNegocios(IPortariaView view) : base(view)
        {
            portariaDAO = new ADM_PortariaDAO();
        }

        public void RetornaListaPorteiros()
        {
            View.ListaPortaria = portariaDAO.retornaTodos().ToList();
        }

        public bool SalvarOuAtualizarPorteiro()
        {
            try
            {
                var log = "";
                // The prior state is captured only for an existing record (Codigo above zero) and
                // before the save overwrites it. New records log an empty prior state.
                if (View.Portaria != null && View.Portaria.Codigo > 0)
                {
                    var objAntigo = portariaDAO.retornaPorCodigo(View.Portaria.Codigo);
                    if (objAntigo != null && objAntigo.Codigo > 0)
                    {
                        log = RetornaLogObjeto(objAntigo);
                    }
                }

                portariaDAO.salvarOuAtualizar(View.Portaria);
                GravarLog(View.Portaria, UsuarioLogado.NomeUsuario, "CADASTRO - PORTARIA", log, false);
                // Clearing before the reload is safe, because RetornaListaPorteiros loads all rows
                // and reads nothing from View.Portaria.
                View.Portaria = null;
                RetornaListaPorteiros();

                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }

        public bool ExcluirPorteiro()
        {
            try
            {
                // Deletion removes no associations and writes an audit entry with an empty prior
                // state.
                portariaDAO.excluir(View.Portaria);
                GravarLog(View.Portaria, UsuarioLogado.NomeUsuario, "CADASTRO - PORTARIA", "", true);
                View.Portaria = null;
                RetornaListaPorteiros();
                return true;
            }
            catch (Exception pexc)
            {
                Debug.Print(pexc.Message);
            }
            return false;
        }
    }
}
