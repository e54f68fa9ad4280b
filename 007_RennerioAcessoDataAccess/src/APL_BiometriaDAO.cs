/*
 * Data access for APL_BiometriaDTO that adds nothing to what it inherits from DataObject.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_BiometriaDAO : DataObject<APL_BiometriaDTO>
    {
    }
}
