/*
 * Relies only on inherited Base.DataObject operations for APL_PrevisaoVisitaDTO rows.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Criterion;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_PrevisaoVisitaDAO : Base.DataObject<APL_PrevisaoVisitaDTO>
    {
    }
}
