/*
 * Maps a row of APL_RotaEquipamento that associates a route code with an equipment code and type.
 * It also holds a description, an Endereco of up to 10 characters and four Leitora flags. No
 * constructor is declared, so strings start null, numbers start at 0 and flags start false.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_RotaEquipamento")]
    public class APL_RotaEquipamentoDTO : BaseClasse
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAssociacao { get; set; }

        public virtual int CodigoRota { get; set; }

        [MaxLength(55)]
        public virtual string TipoEquipamento { get; set; }

        public virtual int CodigoEquipamento { get; set; }

        [MaxLength(500)]
        public virtual string Descricao { get; set; }

        [MaxLength(10)]
        public virtual string Endereco { get; set; }

        public virtual bool Leitora1 { get; set; }

        public virtual bool Leitora2 { get; set; }

        public virtual bool Leitora3 { get; set; }

        public virtual bool Leitora4 { get; set; }

        /// <summary>
        /// Equality and the hash both use only the identity key CodigoAssociacao.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_RotaEquipamentoDTO;
            return dTO != null && CodigoAssociacao == dTO.CodigoAssociacao;
        }

        public override int GetHashCode()
        {
            return -273159464 + CodigoAssociacao.GetHashCode();
        }
    }
}
