/*
 * Exposes user records only through the members inherited from DataObject, adding no queries of
 * its own.
 */
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.SqlCommand;
namespace Rennerio.Acesso.DataAccess
{
    public class APL_UsuarioDAO: DataObject<APL_UsuarioDTO>
    {
    
    }
}
