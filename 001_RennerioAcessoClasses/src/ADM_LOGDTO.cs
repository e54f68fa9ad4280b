/*
 * Maps one row of the ADM_LOG table: user name, screen, module, a note, before and after text, the
 * machine name and a timestamp. The constructor sets every string except PC to empty, so PC stays
 * null until assigned, and DataHora takes the local time at creation. Equality and hashing read
 * only the database-generated CodigoLOG.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_LOG")]
    public class ADM_LOGDTO : BaseClasse
    {
        public ADM_LOGDTO()
        {
            CodigoLOG = 0;
            NomeUsuario = string.Empty;
            NomeTela = string.Empty;
            Observacao = string.Empty; 
            Antes      = string.Empty;
            Depois     = string.Empty;
            Modulo     = string.Empty;
            DataHora   = DateTime.Now; }
    
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoLOG { get; set; }
        [MaxLength(50)]
        public virtual string NomeUsuario { get; set; }
        [MaxLength(50)]
        public virtual string NomeTela { get; set; }
        [MaxLength(500)]
        public virtual string Observacao { get; set; }
        /// <summary>
        /// Before and after snapshots are capped at 4000 characters each, so longer text must be
        /// cut before it is stored.
        /// </summary>
        [MaxLength(4000)]
        public virtual string Antes { get; set; }
        [MaxLength(4000)]
        public virtual string Depois { get; set; }
        [MaxLength(50)]
        public virtual string Modulo { get; set; }
        [MaxLength(50)]
        public virtual string PC { get; set; }
        public virtual DateTime DataHora { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_LOGDTO;
            return dTO != null &&
                   CodigoLOG == dTO.CodigoLOG;
        }

        public override int GetHashCode()
        {
            // Code 100 hashes to -881793720.
            return -881793820 + CodigoLOG.GetHashCode();
        }
    }
}
