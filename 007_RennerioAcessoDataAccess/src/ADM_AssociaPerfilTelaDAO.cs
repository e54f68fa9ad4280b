/*
 * Data access for ADM_AssociaPerfilTelaDTO that adds nothing to what it inherits from DataObject.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess
{
    public class ADM_AssociaPerfilTelaDAO : DataObject<ADM_AssociaPerfilTelaDTO>
    {
    }
}
