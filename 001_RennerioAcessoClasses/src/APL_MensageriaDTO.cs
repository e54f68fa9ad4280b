/*
 * Maps the APL_Mensageria table: a message record that links a recipient user in CodigoUsuarioTo
 * to a sender user in CodigoUsuarioFrom, with sent and read flags. It stores no message text
 * itself. Equality goes by CodigoMensageria.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Mensageria")]
    public class APL_MensageriaDTO : BaseClasse
    {
        public APL_MensageriaDTO()
        {
        }

        //Campos chave
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int      CodigoMensageria    { get; set; }

        public virtual int      CodigoUsuarioTo     { get; set; }

        public virtual int      CodigoUsuarioFrom   { get; set; }
        
        /// <summary>
        /// Both flags start false, since the constructor sets nothing.
        /// </summary>
        public virtual bool     MenssagemEnviada     { get; set; }

        public virtual bool     MenssagemLida        { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_MensageriaDTO;
            return dTO != null &&
                   CodigoMensageria == dTO.CodigoMensageria;
        }

        public override int GetHashCode()
        {
            return -667976238 + CodigoMensageria.GetHashCode();
        }
    }
}
