/*
 * Holds one chat comment with its reference code, author code and name, text, timestamp and a read
 * flag. Equality and hashing use CodigoComentario alone. With no constructor, the strings start
 * null and DataHora starts at DateTime.MinValue.
 */
using Rennerio.Acesso.Classes.Base;
using System;

namespace Rennerio.Acesso.Classes
{
    public class ADM_ChatComentarioDTO: BaseClasse
    {
        public virtual int CodigoComentario { get; set; }
        public virtual int CodigoReferencia { get; set; }
        public virtual int CodigoUsuario { get; set; }
        public virtual string NomeUsuario { get; set; }
        public virtual string Descricao { get; set; }
        public virtual DateTime DataHora { get; set; }
        public virtual bool Lido { get; set; }
        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_ChatComentarioDTO;
            return dTO != null &&
                   CodigoComentario == dTO.CodigoComentario;
        }

        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the value itself, so code 5 hashes to -886141421.
            return -886141426 + CodigoComentario.GetHashCode();
        }
    }
}
