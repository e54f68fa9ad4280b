/*
 * Adds no members to DataObject for WEB_TokenDTO.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System.Web;

namespace Rennerio.Acesso.DataAccess
{
    public class WEB_TokenDAO : DataObject<WEB_TokenDTO>
    {
    }
}
