/*
 * Data access for integrators. It adds an insert-or-update to the generic Dao.LBase operations.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;
using System;
using System.Data.Entity.Migrations;

namespace Rennerio.Acesso.Negocios.Licenciamento.Dao
{
    public class IntegradorDAO : LBase<IntegradorDTO>
    {
        public IntegradorDTO SalvarOuAtualizar(IntegradorDTO pIntegrador)
        {
            try
            {
                // AddOrUpdate decides between insert and update by comparing the entity key with
                // existing rows.
                db.Integrador.AddOrUpdate(pIntegrador);
                db.SaveChanges();
                return pIntegrador;

            }
            catch (System.Data.Entity.Validation.DbEntityValidationException exD)
            {
                // Failed changes are detached so the long-lived context does not carry them into
                // the next SaveChanges.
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
