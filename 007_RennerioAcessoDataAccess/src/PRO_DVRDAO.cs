/*
 * Declares a DVR data object that adds nothing to what Base.DataObject provides.
 */
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_DVRDAO : Base.DataObject<PRO_DVRDTO>
    {

        #region construtor
        public PRO_DVRDAO()
        {

        }
        #endregion

    }
}
