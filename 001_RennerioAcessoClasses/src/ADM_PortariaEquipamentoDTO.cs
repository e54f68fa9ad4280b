/*
 * Maps one row of ADM_PortariaEquipamento, linking a CodigoPortaria to equipment given by a type
 * name of up to 55 characters and a code, with a description. Equality and hashing read only the
 * generated CodigoAssociacao, so two rows holding the same portaria, type and equipment under
 * different keys are not equal. With no constructor, the strings start null.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_PortariaEquipamento")]
    public class ADM_PortariaEquipamentoDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAssociacao { get; set; }
        public virtual int CodigoPortaria { get; set; }
        [MaxLength(55)]
        public virtual string TipoEquipamento { get; set; }
        public virtual int CodigoEquipamento { get; set; }
        [MaxLength(500)]
        public virtual string Descricao { get; set; }


        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_PortariaEquipamentoDTO;
            return dTO != null &&
                   CodigoAssociacao == dTO.CodigoAssociacao;
        }

        public override int GetHashCode()
        {
            return -273159464 + CodigoAssociacao.GetHashCode();
        }
    }
}
