/*
 * Holds one chat post: title, message, status, the codes of the users who opened and closed it,
 * both dates and a read flag. Only CodigoPostagem decides equality and hash, so separately loaded
 * copies of one post match in collections. Nothing is initialised, so the strings start null and
 * both dates start at DateTime.MinValue.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    public class ADM_ChatPostagemDTO : BaseClasse
    {
        public virtual int CodigoPostagem { get; set; }
        public virtual int CodigoUsuarioAbriu { get; set; }
        public virtual int CodigoUsuarioFechou { get; set; }
        public virtual string NomeUsuario { get; set; }
        public virtual string Mensagem { get; set; }
        public virtual string Titulo { get; set; }
        public virtual string Status { get; set; }
        public virtual DateTime DataAbriu { get; set; }
        public virtual DateTime DataFechou { get; set; }
        public virtual bool Lido { get; set; }
        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_ChatPostagemDTO;
            return dTO != null &&
                   CodigoPostagem == dTO.CodigoPostagem;
        }

        public override int GetHashCode()
        {
            // Post 10 hashes to -886141416.
            return -886141426 + CodigoPostagem.GetHashCode();
        }
    }
}
