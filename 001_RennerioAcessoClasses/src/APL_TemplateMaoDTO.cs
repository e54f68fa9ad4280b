/*
 * Maps the APL_TemplateMao table, where one row holds up to four template texts for a single
 * person within a client, unit and type. Each slot N pairs TemplateN with a DedoN label and a
 * FormatN label, and the row carries a panic flag. The key has five columns ending in a
 * database-generated CodigoTemplate. Equals and GetHashCode cover those same five columns.
 */
using Rennerio.Acesso.Classes.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_TemplateMao")]
    public class APL_TemplateMaoDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]
        public virtual int CodigoCliente { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]
        [MaxLength(10)]
        public virtual string Unidade { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 2)]
        [MaxLength(35)]
        public virtual string Tipo { get; set; }

        /// <summary>
        /// CodigoPessoa sits in the key, so two people in the same client, unit and type get
        /// separate rows.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 3)]
        public virtual int CodigoPessoa { get; set; }

        /// <summary>
        /// Last key column, numbered by the database; the four columns before it come from the
        /// caller.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 4)]
        public virtual int CodigoTemplate { get; set; }

        /// <summary>
        /// The four template slots are independent columns; nothing here requires them to be filled
        /// in order or ties each one to its DedoN and FormatN beyond the shared number.
        /// </summary>
        [Column(TypeName = "varchar(MAX)")]
        public virtual string Template1 { get; set; }

        [Column(TypeName = "varchar(MAX)")]
        public virtual string Template2 { get; set; }

        [Column(TypeName = "varchar(MAX)")]
        public virtual string Template3 { get; set; }

        [Column(TypeName = "varchar(MAX)")]
        public virtual string Template4 { get; set; }

        [MaxLength(30)]
        public virtual string Dedo1 { get; set; }

        [MaxLength(30)]
        public virtual string Dedo2 { get; set; }

        [MaxLength(30)]
        public virtual string Dedo3 { get; set; }

        [MaxLength(30)]
        public virtual string Dedo4 { get; set; }

        [MaxLength(30)]
        public virtual string Format1 { get; set; }

        [MaxLength(30)]
        public virtual string Format2 { get; set; }

        [MaxLength(30)]
        public virtual string Format3 { get; set; }

        [MaxLength(30)]
        public virtual string Format4 { get; set; }

        public virtual bool Panico { get; set; }

        /// <summary>
        /// Compares every key part; the strings use ordinal == comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_TemplateMaoDTO;
            return dTO != null &&
                   this.CodigoCliente == dTO.CodigoCliente &&
                   this.Unidade == dTO.Unidade &&
                   this.Tipo == dTO.Tipo &&
                   this.CodigoPessoa == dTO.CodigoPessoa &&
                   this.CodigoTemplate == dTO.CodigoTemplate;
        }

        public override int GetHashCode()
        {
            // Same multiply-and-add combination as the other entities, over the five key parts in
            // key order; a null string contributes 0.
            int hashCode = -699272765;
            hashCode = hashCode * -1521134295 + this.CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Unidade);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Tipo);
            hashCode = hashCode * -1521134295 + this.CodigoPessoa.GetHashCode();
            hashCode = hashCode * -1521134295 + this.CodigoTemplate.GetHashCode();
            return hashCode;
        }
    }
}
