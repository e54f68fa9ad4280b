/*
 * Maps the APL_Convite table: an invitation for a unit, with the inviting person, the resulting
 * visitor and visit, a status, a type and who released it. The key is composite: an identity
 * CodigoConvite, then CodigoCliente and Unidade, in that column order. Equals and GetHashCode use
 * the same three parts. Block and unit are stored both as text and as IDScond numbers.
 */
using Rennerio.Acesso.Framework;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Convite")]
    public class APL_ConviteDTO : BaseClasse
    {
        /// <summary>
        /// DateTime.Now is read twice, so DataCriacao and DataConvite can differ by a few ticks.
        /// The other columns keep their type defaults.
        /// </summary>
        public APL_ConviteDTO()
        {
            DataCriacao = DateTime.Now;
            DataConvite = DateTime.Now;
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 0)]
        public virtual int CodigoConvite { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]
        public virtual int CodigoCliente { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(10), Column(Order = 2)]
        public virtual string  Unidade { get; set; }
        
        [MaxLength(15)]
        public virtual string Bloco { get; set; }
        public virtual int IDScondBloco { get; set; }
        public virtual int IDScondUnidade { get; set; }
        public virtual int CodigoPessoa { get; set; }
        public virtual DateTime DataCriacao { get; set; }
        public virtual DateTime DataConvite { get; set; }

        public virtual int CodigoVisitante { get; set; }
        public virtual int CodigoVisita { get; set; }

        [MaxLength(30)]
        public virtual string Status { get; set; }

        [MaxLength(30)]
        public virtual string TipoConvite { get; set; }

        [MaxLength(200)]
        public virtual string QuemLiberou { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_ConviteDTO;
            return dTO != null &&
                   CodigoConvite == dTO.CodigoConvite &&
                   CodigoCliente == dTO.CodigoCliente &&
                   Unidade       == dTO.Unidade;
        }

        /// <summary>
        /// Unidade goes through EqualityComparer&lt;string&gt;.Default, which hashes null to 0, so
        /// a missing unit doesn't throw.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = -467899159;
            hashCode = hashCode * -1521134295 + CodigoConvite.GetHashCode();
            hashCode = hashCode * -1521134295 + CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Unidade);
            return hashCode;
        }
    }
}
