/*
 * Holds one command entry for an AlphaLPR device as a row of table PRO_FilaExecAlphaLPR: the
 * command text, its response, a status of up to 20 characters and two timestamps. There is no
 * constructor, so strings start as null and both times at DateTime.MinValue. Equality and hashing
 * use only Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_FilaExecAlphaLPR")]
    public class PRO_FilaExecAlphaLPRDTO : BaseClasse
    {
        /// <summary>
        /// Codigo is the key and carries no DatabaseGenerated attribute.
        /// </summary>
        [Key()]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }
        public virtual int CodigoEquipamento { get; set; }

        [MaxLength(20)]
        public virtual string Status { get; set; }

        /// <summary>
        /// MaxLength(Int32.MaxValue) leaves Cmd and CmdResponse with no practical length limit.
        /// </summary>
        [MaxLength(Int32.MaxValue)]
        public virtual string Cmd { get; set; }

        [MaxLength(Int32.MaxValue)]
        public virtual string CmdResponse { get; set; }

        public virtual DateTime DataHoraGerou { get; set; }

        public virtual DateTime DataHoraEnvio { get; set; }



        public override bool Equals(object obj)
        {
            var item = obj as PRO_FilaExecAlphaLPRDTO;

            return item != null &&
                   Codigo == item.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }

}
