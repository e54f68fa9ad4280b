/*
 * Data access for equipment. It adds an insert-or-update to the generic Dao.LBase operations.
 */
using Rennerio.Acesso.Classes.Licenciamento;
using Rennerio.Acesso.Negocios.Licenciamento.LBase;
using System;
using System.Data.Entity.Migrations;

namespace Rennerio.Acesso.Negocios.Licenciamento.Dao
{
    class EquipamentoDAO : LBase<EquipamentoDTO>
    {
        public EquipamentoDTO SalvarOuAtualizar(EquipamentoDTO pEquipamentoDTO)
        {
            try
            {
                // AddOrUpdate looks up the row by entity key, then updates it when found or
                // inserts it when not.
                db.Equipamento.AddOrUpdate(pEquipamentoDTO);
                db.SaveChanges();
                return pEquipamentoDTO;

            }
            catch (System.Data.Entity.Validation.DbEntityValidationException exD)
            {
                // Detaching pending entries stops the rejected equipment from being sent again by
                // later saves on db.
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
