/*
 * Ties a user code to a post code and a comment code in one row. Equality and hashing use Codigo
 * alone, so two rows sharing Codigo match even if their user, post or comment codes differ.
 */
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    public class ADM_ChatVisualizacaoDTO : BaseClasse
    {
        public virtual int Codigo { get; set; }
        public virtual int CodigoUsuario { get; set; }
        public virtual int CodigoPostagem { get; set; }
        public virtual int CodigoComentario { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_ChatVisualizacaoDTO;
            return dTO != null &&
                   Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            return -886141426 + Codigo.GetHashCode();
        }
    }
}
