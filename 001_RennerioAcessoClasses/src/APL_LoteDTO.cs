/*
 * Maps the APL_Lote table: a client's lot within a quadra, with the owner's name, phone and email.
 * Unit and block are each kept as text and as an id, so whoever writes them must keep the two in
 * step. Quadra is kept as text and as CodigoQuadra. Equality goes by CodigoLote.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Lote")]
    public class APL_LoteDTO : BaseClasse
    {
        public APL_LoteDTO()
        {
        }

        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// CodigoLote is the sole key even though CodigoCliente is declared first.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoLote { get; set; }

        public virtual int CodigoQuadra { get; set; }
        
        [MaxLength(15)]
        public virtual string Quadra { get; set; }

        [MaxLength(15)]
        public virtual string Lote { get; set; }
        
        public virtual int IDUnidade { get; set; }

        public virtual int IDBloco { get; set; }

        [MaxLength(10)]
        public virtual string Unidade { get; set; }

        [MaxLength(15)]
        public virtual string Bloco { get; set; }

        [MaxLength(100)]
        public virtual string NomeProprietario { get; set; }
        
        [MaxLength(15)]
        public virtual string TelefoneProprietario { get; set; }

        [MaxLength(150)]
        public virtual string EmailProprietario { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_LoteDTO;
            return dTO != null &&
                   CodigoLote == dTO.CodigoLote;
        }

        public override int GetHashCode()
        {
            return -234777192 + CodigoLote.GetHashCode();
        }
    }
}
