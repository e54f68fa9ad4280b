/*
 * Generic data-access base. Each instance owns one long-lived LicenciamentoContext in db, used for
 * the queries and saves made by subclasses, while Salvar and Excluir each open and dispose their
 * own context.
 */
using Rennerio.Acesso.Negocios.Licenciamento.DataBaseConnect;
using System.Data.Entity;
using System.Linq;

namespace Rennerio.Acesso.Negocios.Licenciamento.Dao
{
    public class LBase<T>
    {
        public LicenciamentoContext db = new LicenciamentoContext();


        public bool Salvar(T pObjeto)
        {
            using (LicenciamentoContext ctx = new LicenciamentoContext())
            {
                ctx.Set(pObjeto.GetType()).Add(pObjeto);
                ctx.SaveChanges();
            }

            return true;
        }

        public bool Excluir(T pObjeto)
        {
            using (LicenciamentoContext ctx = new LicenciamentoContext())
            {
                // Attaching first lets a detached object be removed by its key. If no row matches,
                // SaveChanges throws.
                ctx.Set(pObjeto.GetType()).Attach(pObjeto);
                ctx.Set(pObjeto.GetType()).Remove(pObjeto);
                ctx.SaveChanges();
            }

            return true;
        }

        protected void DescartarPendentes()
        {
            foreach (var entrada in db.ChangeTracker.Entries()
                .Where(e => e.State != EntityState.Unchanged && e.State != EntityState.Detached).ToList())
            {
                entrada.State = EntityState.Detached;
            }
        }
       
    }
}
