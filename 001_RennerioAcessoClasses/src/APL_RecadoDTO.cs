/*
 * Maps a row of APL_Recado: a titled text for a client's unit with a creation time and a
 * one-character Status. Instances are compared by the identity key CodigoRecado, so unsaved ones,
 * all at 0, are equal.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Recado")]
    public class APL_RecadoDTO : BaseClasse
    {
        public APL_RecadoDTO()
        {
            
            CodigoRecado = 0;
            CodigoCliente = 0;
            Unidade = "";
            // This is the local clock time when the object is constructed.
            DataHoraGerou = DateTime.Now;
            Titulo = "";
            Descricao = "";
            // Status starts as "A", and MaxLength(1) allows only a single character here.
            Status = "A";
        }
                
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoRecado { get; set; }
        
        public virtual int CodigoCliente { get; set; }

        [MaxLength(10)]
        public virtual string Unidade { get; set; }

        public virtual DateTime DataHoraGerou { get; set; }

        [MaxLength(150)]
        public virtual string Titulo { get; set; }

        [MaxLength(5000)]
        public virtual string Descricao { get; set; }

        [MaxLength(1)]
        public virtual string Status { get; set; }


        /// <summary>
        /// Bloco, IDUnidade and IDBloco are not set in the constructor, so Bloco starts null and
        /// both ids start at 0.
        /// </summary>
        [MaxLength(15)]
        public virtual string Bloco { get; set; }
        public virtual int IDUnidade { get; set; }
        public virtual int IDBloco { get; set; }

        public override bool Equals(object obj)
        {
            var dto = obj as APL_RecadoDTO;
            return dto != null &&
                   CodigoRecado == dto.CodigoRecado;
        }

        public override int GetHashCode()
        {
            return 633491070 + CodigoRecado.GetHashCode();
        }
    }
}
