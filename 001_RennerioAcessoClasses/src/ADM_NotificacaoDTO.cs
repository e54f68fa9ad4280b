/*
 * Maps one row of ADM_Notificacao: title, description, creation and closing dates, type, user, a
 * referenced item given by type and code, status and summary. Both constructors set the same
 * defaults, and the second also copies its argument into Codigo. Because equality and hashing read
 * Codigo alone, an instance built that way matches any loaded notification with the same code.
 */
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Framework;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_Notificacao")]
    public class ADM_NotificacaoDTO : BaseClasse
    {
        public ADM_NotificacaoDTO()
        {
            Codigo = 0;
            Titulo = "";
            Descricao = "";
            DataCriacao = DateTime.Now;
            // DataEncerramento takes the shared UtilMap.dateTimeMin value rather than the type
            // default, so code that tests this field must compare against that same constant.
            DataEncerramento = UtilMap.dateTimeMin;
            TipoNotificacao = "Convite";
            // TipoReferencia, CodigoReferencia, Status and Resumo are not set here and stay null
            // or 0 until assigned; Status then holds at most 15 characters.
            Usuario = "";
        }

        public ADM_NotificacaoDTO(int pCodigo)
        {
            Codigo = pCodigo;
            Titulo = "";
            Descricao = "";
            DataCriacao = DateTime.Now;
            DataEncerramento = UtilMap.dateTimeMin;
            TipoNotificacao = "Convite";
            Usuario = "";
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }
        [MaxLength(200)]
        public virtual string Titulo { get; set; }
        [MaxLength(500)]
        public virtual string Descricao { get; set; }
        public virtual DateTime DataCriacao { get; set; }
        public virtual DateTime DataEncerramento { get; set; }
        [MaxLength(50)]
        public virtual string TipoNotificacao { get; set; }
        [MaxLength(50)]
        public virtual string Usuario { get; set; }
        [MaxLength(50)]
        public virtual string TipoReferencia { get; set; }
        public virtual int CodigoReferencia { get; set; }
        [MaxLength(15)]
        public virtual string Status { get; set; }
        [MaxLength(1000)]
        public virtual string Resumo { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as ADM_NotificacaoDTO;
            return dTO != null &&
                   Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            // Code 4 hashes to 1745598370.
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
