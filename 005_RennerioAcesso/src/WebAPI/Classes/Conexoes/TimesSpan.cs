/*
 * Empty class with no data, only a parameterless constructor.
 */
namespace Rennerio.Acesso.WebAPI.Classes.Conexoes
{
    public class TimesSpan
    {
        public TimesSpan()
        {
        }
    }
}
