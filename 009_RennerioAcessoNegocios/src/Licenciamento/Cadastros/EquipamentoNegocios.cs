/*
 * Presenter for the equipment registration screen. It works like the client one but lists only the
 * equipment of one client: the filter reads CodigoCliente from IEquipamentoView.Equipamento, and
 * saving refreshes that list.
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
    public class EquipamentoNegocios : LBase.LBase<IEquipamentoView>
    {
        EquipamentoDAO equipamentoDAO = new EquipamentoDAO();

        public EquipamentoNegocios(IEquipamentoView view) : base(view)
        {

        }

        public void RetornaListaEquipamento()
        {
            // View.Equipamento must be non-null here. Its CodigoCliente is read when the query
            // runs, so only that client's equipment reaches ListaEquipamentos.
            List<EquipamentoDTO> lista = equipamentoDAO.db.Equipamento
                .Where(w => w.CodigoCliente == View.Equipamento.CodigoCliente)
                .ToList();

            View.ListaEquipamentos = lista;
        }

        public bool SalvarOuAtualizarEquipamento(bool pRetornaEquipamento)
        {
            try
            {
                var equipamento = View.Equipamento;
                equipamentoDAO.SalvarOuAtualizar(equipamento);

                // True keeps the saved equipment in the view; false clears it.
                if (pRetornaEquipamento)
                {
                    View.Equipamento = equipamento; 
                }
                else
                {
                    View.Equipamento = null; 
                }

                RetornaListaEquipamento();
                return true;

            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while the list is refreshed, is printed to
                // debug output and turned into false.
                Debug.Print(ex.Message);
                return false;
            }
        }

        public bool ExcluirEquipamento()
        {
            try
            {
                // Removal uses a separate context and leaves the list as it was.
                equipamentoDAO.Excluir(View.Equipamento);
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
