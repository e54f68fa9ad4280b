using Rennerio.Acesso.Framework.Context;
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
namespace Rennerio.Acesso.DataAccess
{
    public class APL_RotaSetorDAO : DataObject<APL_RotaSetorDTO>
    {
      
    }
}
