/*
 * Relies only on inherited Base.DataObject operations for APL_RamalDTO rows.
 */
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_RamalDAO : Base.DataObject<APL_RamalDTO>
    {
         
    }
}
