/*
 * Persists route-sector rows using only the operations inherited from DataObject.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_RotaSetorDAO : DataObject<APL_RotaSetorDTO>
    {
    }
}
