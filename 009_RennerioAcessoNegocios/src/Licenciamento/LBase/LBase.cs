/*
 * Base for presenters; it holds the view they read from and write to.
 */
namespace Rennerio.Acesso.Negocios.Licenciamento.LBase
{
    public abstract class LBase<T>
    {
        public T View;
        public LBase(T view)
        {
            this.View = view;
        }
    }
}
