/*
 * Data access for clients. It adds an insert-or-update to the generic Dao.LBase operations.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;
using System;
using System.Data.Entity.Migrations;



namespace Rennerio.Acesso.Negocios.Licenciamento.Dao
{
    class ClienteDAO : LBase<ClienteDTO>
    {
        public ClienteDTO SalvarOuAtualizar(ClienteDTO pCliente)
        {            
            try
            {
                // AddOrUpdate matches on the entity key: it updates an existing row and otherwise
                // inserts a new one.
                db.Cliente.AddOrUpdate(pCliente);
                db.SaveChanges();
                return pCliente;
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException exD)
            {                
                // Dropping pending changes keeps the failed client out of the shared context's
                // next SaveChanges.
                DescartarPendentes();
                throw exD;
            }
            catch (Exception ex)
            {                
                DescartarPendentes();
                throw ex;
            }
        }


    }
}
