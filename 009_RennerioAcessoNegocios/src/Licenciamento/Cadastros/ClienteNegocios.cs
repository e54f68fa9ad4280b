/*
 * Presenter for the client registration screen. It reads and writes clients through a ClienteDAO,
 * takes the client from IClienteView.Cliente and puts the refreshed list into ListaClientes.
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
    public class ClienteNegocios : LBase.LBase<IClienteView>
    {
        ClienteDAO clienteDAO = new ClienteDAO();

        public ClienteNegocios(IClienteView view) : base(view)
        {
        }

        public void RetornaListaClientes()
        {
            // Reads every client through the DAO's long-lived context.
            List<ClienteDTO> lista = clienteDAO.db.Cliente.ToList();
            View.ListaClientes = lista;
        }

        public bool SalvarOuAtualizarCliente(bool pRetornaCliente)
        {
            try
            {
                var cliente = View.Cliente;
                clienteDAO.SalvarOuAtualizar(cliente);

                // True keeps the saved client in the view; false clears it.
                if (pRetornaCliente)
                {
                    View.Cliente = cliente;
                }
                else
                {
                    View.Cliente = null;
                }

                RetornaListaClientes();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, from validation or from the database, only prints its message to
                // debug output and returns false, and the list is not refreshed.
                Debug.Print(ex.Message);
                return false;

            }



        }

        public bool ExcluirCliente()
        {
            try
            {
                // Deletion runs in a separate context and does not refresh ListaClientes.
                clienteDAO.Excluir(View.Cliente);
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
