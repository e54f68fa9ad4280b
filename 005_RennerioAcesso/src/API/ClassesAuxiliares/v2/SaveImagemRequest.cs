/*
 * Body of the v2 image uploads: the code of the person, vehicle, pet or bike the image belongs to
 * and the image as Base64.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.v2
{
    public class SaveImagemRequest
    {
        public int CodigoReferencia { get; set; }

        public string Base64 { get; set; }
    }
}
