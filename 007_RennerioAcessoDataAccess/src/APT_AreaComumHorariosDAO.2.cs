using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess
{
    public class APT_AreaComumHorariosDAO : DataObject<APT_AreaComumHorariosDTO>
    {
    }
}
