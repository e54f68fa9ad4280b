/*
 * Adds no members to DataObject for PRO_PorteiroIPDTO.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Web;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_PorteiroIPDAO : DataObject<PRO_PorteiroIPDTO>
    {
    }
}
