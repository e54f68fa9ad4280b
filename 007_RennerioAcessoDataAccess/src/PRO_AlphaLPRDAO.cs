using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess
{
    public class PRO_AlphaLPRDAO : Base.DataObject<PRO_AlphaLPRDTO>
    {

        #region construtor
        public PRO_AlphaLPRDAO()
        {

        }
        #endregion

    }
}
