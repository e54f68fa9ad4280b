/*
 * Answer of a v2 save: the code of the record that was written.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.v2
{
    public class SaveOrUpdateResponse
    {
        public int Codigo { get; set; }

        public static SaveOrUpdateResponse newSaveOrUpdate(int codigo)
        {
            return new SaveOrUpdateResponse { Codigo = codigo };
        }
    }
}
