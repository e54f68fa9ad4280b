/*
 * Maps the APL_Bicicleta table: a bicycle registered to a client's unit, with brand, color,
 * description and an image reference in CodigoImagem. The block is stored only as IDScondBloco.
 * The block name in Bloco is not mapped and must be filled by the caller when needed. Equality
 * goes by CodigoBicicleta.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Bicicleta")]
    public class APL_BicicletaDTO : BaseClasse
    {
        public APL_BicicletaDTO()
        {
            CodigoBicicleta = 0;
            CodigoCliente = 0;
            Unidade = "";
            Marca = "";
            Descricao = "";
            Cor = "";
            CodigoImagem = 0;
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int      CodigoBicicleta     { get; set; }

        public virtual int      CodigoCliente       { get; set; }

        [MaxLength(10)]
        public virtual string   Unidade             { get; set; }

        [MaxLength(50)]
        public virtual string   Marca               { get; set; }

        [MaxLength(150)]
        public virtual string   Descricao           { get; set; }

        [MaxLength(40)]
        public virtual string   Cor                 { get; set; }

        public virtual int      CodigoImagem        { get; set; }
        
        public virtual int IDScondBloco { get; set; }

        /// <summary>
        /// Not stored. IDScondBloco is not set by the constructor either, so it stays 0 until
        /// assigned.
        /// </summary>
        [NotMapped]
        public virtual string Bloco { get; set; }

        public override bool Equals(object obj)
        {
            var dto = obj as APL_BicicletaDTO;
            return dto != null &&
                   CodigoBicicleta == dto.CodigoBicicleta;
        }

        /// <summary>
        /// Keyed on CodigoBicicleta alone, matching Equals, so objects that are equal there also
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return -1794430664 + CodigoBicicleta.GetHashCode();
        }
    }
}
