/*
 * Maps one face reader row: brand, model, description, network address and port, credentials,
 * serial, last access, visitor checkout and SSL flags, and an access type enum. The key is
 * CodigoLeitor, and Equals and GetHashCode use it alone.
 */
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Classes.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_LeitorFacial")]
    public class PRO_LeitorFacialDTO : BaseClasse
    {
        public PRO_LeitorFacialDTO()
            {
                CodigoCliente = 0;
                CodigoLeitor = 0;
                Marca = string.Empty;
                Modelo = string.Empty;
                Descricao = string.Empty;
                Porta = string.Empty;
                Usuario = string.Empty;
                Senha = string.Empty;
                Host = string.Empty;
                Serial = string.Empty;
                // Uses DateTime.MinValue rather than the current time, so a new reader reads as
                // never accessed.
                UltimoAcesso = DateTime.MinValue;
                BaixaVisitante = false;
                // Starts at the Indeterminado member, so a reader has no set direction until
                // someone chooses one.
                TipoAcesso = TipoAcesso.Indeterminado;
                // SSL stays off unless set, so connection code reading this flag defaults to the
                // plain channel.
                HabilitaSSL = false;
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoLeitor { get; set; }
        public virtual int CodigoCliente { get; set; }
        [MaxLength(50)]
        public virtual string Marca { get; set; }
        [MaxLength(50)]
        public virtual string Modelo { get; set; }
        [MaxLength(250)]
        public virtual string Descricao { get; set; }
        [MaxLength(5)]
        public virtual string Porta { get; set; }
        [MaxLength(50)]
        public virtual string Usuario { get; set; }
        [MaxLength(50)]
        public virtual string Senha { get; set; }
        [MaxLength(200)]
        public virtual string Host { get; set; }
        [MaxLength(50)]
        public virtual string Serial { get; set; }
        public virtual DateTime UltimoAcesso { get; set; }
        public virtual bool BaixaVisitante { get; set; }
        public virtual bool HabilitaSSL { get; set; }
        public virtual TipoAcesso TipoAcesso { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_LeitorFacialDTO;
            // Compares only CodigoLeitor, so readers with the same key but different hosts are
            // equal.
            return objeto != null && CodigoLeitor == objeto.CodigoLeitor;
        }

        public override int GetHashCode()
        {
            // CodigoLeitor 3 hashes to -1102847300: the offset plus the int's own value.
            return -1102847303 + CodigoLeitor.GetHashCode();
        }
        #endregion
    }
}
