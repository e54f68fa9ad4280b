/*
 * Body holding a single text, such as a common area's instructions.
 */
namespace Rennerio.Acesso.API.ClassesAuxiliares.v2
{
    public class TextoRequest
    {
        public string Value { get; set; }
    }
}
