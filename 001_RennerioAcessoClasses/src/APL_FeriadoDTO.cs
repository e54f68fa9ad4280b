/*
 * Maps the APL_Feriado table: a client's holiday with a description, a date and a flag for yearly
 * repetition.
 */
using Rennerio.Acesso.Framework;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Feriado")]
    public class APL_FeriadoDTO : BaseClasse
    {
        public APL_FeriadoDTO()
        {
        }

        /// <summary>
        /// Unlike most entities here, it doesn't override Equals, so instances compare by
        /// reference.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }        
        public virtual int CodigoCliente { get; set; }
        public virtual string Descricao { get; set; }        
        public virtual DateTime Data { get; set; }
        public virtual bool RepeteAnual { get; set; }
    }
}
