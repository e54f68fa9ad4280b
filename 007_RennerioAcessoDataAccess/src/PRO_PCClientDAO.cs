/*
 * Adds no members to DataObject for PRO_PCClientDTO.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Web;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_PCClientDAO : DataObject<PRO_PCClientDTO>
    {
    }
}
