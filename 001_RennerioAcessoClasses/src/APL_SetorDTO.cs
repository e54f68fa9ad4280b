/*
 * Maps a row of APL_Setor: a client's sector with a camera code, an Acionador code and a
 * description of up to 150 characters. Instances are compared by the identity key CodigoSetor.
 * With no constructor, the codes start at 0 and Descricao starts null.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Setor")]
    public class APL_SetorDTO : BaseClasse
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoSetor { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual int CodigoCamera { get; set; }

        public virtual int CodigoAcionador { get; set; }

        [MaxLength(150)]
        public virtual string Descricao { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_SetorDTO;
            return dTO != null && CodigoSetor == dTO.CodigoSetor;
        }

        public override int GetHashCode()
        {
            return 823101571 + CodigoSetor.GetHashCode();
        }
    }
}
