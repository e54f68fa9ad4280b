/*
 * Exposes sector records only through the members it inherits from DataObject, adding no queries
 * of its own.
 */
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Acesso.Classes;
using static Rennerio.Acesso.Framework.Util;
using Rennerio.Acesso.DataAccess.Base;
namespace Rennerio.Acesso.DataAccess
{
    public class APL_SetorDAO : DataObject<APL_SetorDTO>
    {
        
    }
}
