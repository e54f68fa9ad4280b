/*
 * Maps one row of the APL_Ocorrencia table to an object, gives each property a starting value, and
 * defines equality by the database key alone. The key is an identity column, so equality only
 * tells instances apart once the database has assigned CodigoOcorrencia.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Ocorrencia")]
    public class APL_OcorrenciaDTO : BaseClasse
    {
        public APL_OcorrenciaDTO()
        {            
            CodigoOcorrencia = 0;
            CodigoCliente = 0;
            // This is the local clock time when the object is built, not a value read from the
            // table.
            DataHora = DateTime.Now;
            Ocorrencia = "";
            Responsavel = "";
            Finalizado = false;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoOcorrencia { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual System.DateTime DataHora { get; set; }

        [MaxLength(8000)]
        public virtual string Ocorrencia { get; set; }

        [MaxLength(150)]
        public virtual string Responsavel { get; set; }

        public virtual bool Finalizado { get; set; }

        /// <summary>
        /// Two instances with the same CodigoOcorrencia are equal whatever their other fields hold.
        /// New instances all start at 0, so two unsaved ones compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dto = obj as APL_OcorrenciaDTO;
            return dto != null &&
                   CodigoOcorrencia == dto.CodigoOcorrencia;
        }

        public override int GetHashCode()
        {
            return 1047654533 + CodigoOcorrencia.GetHashCode();
        }
    }
}
