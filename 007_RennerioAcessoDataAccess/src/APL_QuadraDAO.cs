/*
 * Relies only on inherited Base.DataObject operations for APL_QuadraDTO rows.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_QuadraDAO : Base.DataObject<APL_QuadraDTO>
    {

    }
}
