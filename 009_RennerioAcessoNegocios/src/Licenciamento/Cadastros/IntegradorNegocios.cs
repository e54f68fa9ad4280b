/*
 * Presenter for the integrator registration screen. IntegradorDAO saves or deletes
 * IIntegradorView.Integrador, and saving reloads every integrator into ListaIntegradores.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Interfaces.Licenciamento.Cadastros;
using Rennerio.Acesso.Negocios.Licenciamento.Dao;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace Rennerio.Acesso.Negocios.Licenciamento.Cadastros
{
    public class IntegradorNegocios : LBase.LBase<IIntegradorView>
    {
        IntegradorDAO integradorDAO = new IntegradorDAO();

        public IntegradorNegocios(IIntegradorView view) : base(view)
        {

        }

        public void RetornaListaIntegradores()
        {
            // There is no filter, so every integrator row is loaded.
            List<IntegradorDTO> lista = integradorDAO.db.Integrador.ToList();
            View.ListaIntegradores = lista;
        }

        public bool SalvarOuAtualizarIntegrador(bool pRetornaIntegrador)
        {
            try
            {
                var integrador = View.Integrador;
                integradorDAO.SalvarOuAtualizar(integrador);

                // True leaves the saved integrator in the view; false clears it.
                if (pRetornaIntegrador)
                { 
                    View.Integrador = integrador; 
                }
                else
                {
                    View.Integrador = null;
                }

                RetornaListaIntegradores();
                return true;

            }
            catch (Exception ex)
            {
                // Errors become false after being printed to debug output. When the save itself
                // fails, the DAO has already dropped its pending changes through
                // DescartarPendentes.
                Debug.Print(ex.Message);
                return false;
            }

        }

        public bool ExcluirIntegrador()
        {
            try
            {
                // Deleting does not reload ListaIntegradores, so callers must refresh it
                // themselves.
                integradorDAO.Excluir(View.Integrador);
                return true;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                return false;
            }

        }


    }
}
