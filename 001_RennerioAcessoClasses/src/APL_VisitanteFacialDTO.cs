/*
 * Records one facial-enrollment entry for a visitor in APL_VisitanteFacial. It links a visitor
 * code and a visit code to a facial identifier, a status text, a visit date, a unit and a log.
 * Equality and hashing use the generated Codigo key.
 */
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Framework;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_VisitanteFacial")]
    public class APL_VisitanteFacialDTO : BaseClasse
    {
        /// <summary>
        /// Leaves Unidade unset, so it is null while the other strings start empty; DataVisita
        /// starts at UtilMap.dateTimeMin.
        /// </summary>
        public APL_VisitanteFacialDTO()
        {                   
            this.Codigo = 0;                  
            this.CodigoVisitante = 0;          
            this.CodigoVisita = 0;           
            this.CodigoFacialVisitante = string.Empty;            
            this.Status = string.Empty;            
            this.DataVisita = UtilMap.dateTimeMin;                  
            this.Log = string.Empty;           
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }


        public virtual int CodigoVisitante { get; set; }


        public virtual int CodigoVisita { get; set; }


        [MaxLength(50)]
        public virtual string CodigoFacialVisitante { get; set; }


        [MaxLength(100)]
        public virtual string Status { get; set; }


        public virtual DateTime DataVisita { get; set; }       

        public virtual string Unidade { get; set; }


        /// <summary>
        /// 2147483647 is int.MaxValue, so this length cap sets no practical limit on the log text.
        /// </summary>
        [MaxLength(2147483647)]
        public virtual string Log { get; set; }
        
        /// <summary>
        /// Compares only Codigo, so every unsaved instance with Codigo 0 equals every other.
        /// </summary>
        public override bool Equals(object obj)
        {
            APL_VisitanteFacialDTO objeto = obj as APL_VisitanteFacialDTO;
            if (objeto == null)
                return false;

            return this.Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + this.Codigo.GetHashCode();
        }
    }
}
