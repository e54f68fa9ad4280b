/*
 * Maps a row of APL_ReferenciaPanico that links an equipment code and type to a camera code for
 * one client. Instances are compared by the identity key CodigoRefenciaPanico.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_ReferenciaPanico")]
    public class APL_ReferenciaPanicoDTO : BaseClasse
    {
        /// <summary>
        /// The constructor sets nothing, so all codes start at 0 and TipoEquipamento and Descricao
        /// start null. Neither string has a MaxLength rule.
        /// </summary>
        public APL_ReferenciaPanicoDTO()
        {
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoRefenciaPanico { get; set; }

        public virtual int CodigoEquipamento { get; set; }

        public virtual int CodigoCameraPanico { get; set; }

        public virtual int CodigoCliente { get; set; }
        
        public virtual string TipoEquipamento { get; set; }

        public virtual string Descricao { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_ReferenciaPanicoDTO;
            return dTO != null && CodigoRefenciaPanico == dTO.CodigoRefenciaPanico;
        }

        public override int GetHashCode()
        {
            return 1668361427 + CodigoRefenciaPanico.GetHashCode();
        }
    }
}
