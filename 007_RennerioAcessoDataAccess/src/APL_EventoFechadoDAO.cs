/*
 * Closed-event records, with no queries beyond those inherited from DataObject.
 */
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;



namespace Rennerio.Acesso.DataAccess
{
    public class APL_EventoFechadoDAO : DataObject<APL_EventoFechadoDTO>
    {
    }
}
