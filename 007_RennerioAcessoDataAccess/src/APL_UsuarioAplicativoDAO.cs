/*
 * Declares an empty class that, unlike its neighbours, inherits nothing from DataObject.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Criterion;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_UsuarioAplicativoDAO
    {
    }
}
