/*
 * Maps the APL_Unidade table, which holds a client's units with a block name and two numeric
 * identifiers. Equality uses client and unit name only, while the table key also includes
 * IDScondBloco.
 */
using Rennerio.Acesso.Classes.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Unidade")]
    public class APL_UnidadeDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]
        public virtual int CodigoCliente { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1), MaxLength(10)]
        public virtual string Unidade { get; set; }

        [MaxLength(15)]
        public virtual string Bloco { get; set; }

        /// <summary>
        /// Third key column, yet Equals ignores it, so two units with the same client and name but
        /// different IDScondBloco compare equal.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 2)]
        public virtual int IDScondBloco { get; set; }

        /// <summary>
        /// Generated by the database but not part of the key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int IDScond { get; set; }

        /// <summary>
        /// Sets client and unit name; Bloco becomes empty and IDScondBloco 0, and IDScond stays 0
        /// until the database assigns one.
        /// </summary>
        public APL_UnidadeDTO(int pCodigoCliente, string pUnidade)
        {
            CodigoCliente = pCodigoCliente;
            Unidade = pUnidade;
            Bloco = "";
            IDScondBloco = 0;
        }
        public APL_UnidadeDTO()
        {
            CodigoCliente = 0;
            Unidade = "";
            Bloco = "";
            IDScondBloco = 0;
        }

        /// <summary>
        /// Unit names compare ordinally, so case differences make units unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_UnidadeDTO;
            return dTO != null &&
                CodigoCliente == dTO.CodigoCliente &&
                Unidade == dTO.Unidade;
        }

        /// <summary>
        /// Hashes the same two fields Equals compares, so equal units hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -1818871731;
            hashCode = hashCode * -1521134295 + CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Unidade);
            return hashCode;
        }
    }
}
