/*
 * Relies only on inherited Base.DataObject operations for APL_OcorrenciaDTO rows.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_OcorrenciaDAO : Base.DataObject<APL_OcorrenciaDTO>
    {
        
    }
}
