/*
 * Maps the APL_Template table, where each row stores template text for one client, unit and type.
 * The row also holds two numeric identifiers, a finger label and a panic flag. The key has four
 * columns, and Equals and GetHashCode use the same four, so entities that compare equal also hash
 * alike.
 */
using Rennerio.Acesso.Classes.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Template")]
    public class APL_TemplateDTO : BaseClasse
    {
        /// <summary>
        /// Key columns are ordered 0 to 3; only CodigoTemplate is generated by the database, so the
        /// caller must supply CodigoCliente, Unidade and Tipo before insert.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]
        public virtual int CodigoCliente { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]
        [MaxLength(10)]
        public virtual string Unidade { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 2)]
        [MaxLength(30)]
        public virtual string Tipo { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 3)]
        public virtual int CodigoTemplate { get; set; }

        public virtual long IDBiometria { get; set; }

        public virtual long IDTemplate { get; set; }

        /// <summary>
        /// varchar(MAX) sets no length limit on the stored template text.
        /// </summary>
        [Column(TypeName = "varchar(MAX)")]
        public virtual string Template { get; set; }

        [Column(TypeName = "varchar(MAX)")]
        public virtual string TemplateAux { get; set; }

        [MaxLength(20)]
        public virtual string Dedo { get; set; }

        public virtual bool Panico { get; set; }

        /// <summary>
        /// String key parts use ordinal == comparison, so a Unidade or Tipo differing only in case
        /// gives unequal entities.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_TemplateDTO;
            return dTO != null &&
                   this.CodigoCliente == dTO.CodigoCliente &&
                   this.Unidade == dTO.Unidade &&
                   this.Tipo == dTO.Tipo &&
                   this.CodigoTemplate == dTO.CodigoTemplate;
        }

        public override int GetHashCode()
        {
            // Starts from a seed, then for each key part multiplies by a constant and adds that
            // part's hash; int overflow wraps silently under the default unchecked context, and a
            // null Unidade or Tipo adds 0.
            int hashCode = -1932488268;
            hashCode = hashCode * -1521134295 + this.CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Unidade);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Tipo);
            hashCode = hashCode * -1521134295 + this.CodigoTemplate.GetHashCode();
            return hashCode;
        }
    }
}
