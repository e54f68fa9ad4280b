/*
 * Maps the APL_Encomenda table: a parcel received for a unit, with its description, volume type,
 * status, arrival and pickup times, who picked it up, a verification code, a countersign and an
 * image. The key is composite: an identity CodigoEncomenda, then CodigoCliente and Unidade. Equals
 * and GetHashCode combine the same three values. Block and unit are kept both as text and as
 * IDScond numbers.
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
    [Table("APL_Encomenda")]
    public class APL_EncomendaDTO : BaseClasse
    {
        public APL_EncomendaDTO()
        {
            CodigoEncomenda         = 0;            
            // A new parcel starts as a box with status "A" and an arrival time of now.
            TipoVolume              = "CAIXA";
            Status                  = "A";
            DataEntrada             = DateTime.Now;
            // DataRetirada is not nullable, so UtilMap.dateTimeMin fills it in place of null on a
            // new parcel.
            DataRetirada            = Framework.UtilMap.dateTimeMin;
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 0)]
        public virtual int  CodigoEncomenda         { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 1)]
        public virtual int  CodigoCliente           { get; set; }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), MaxLength(10), Column(Order = 2)]
        public virtual string Unidade { get; set; }
        
        [MaxLength(15)]
        public virtual string Bloco                 { get; set; }

        public virtual int IDScondBloco { get; set; }
        public virtual int IDScondUnidade { get; set; }

        [MaxLength(250)]
        public virtual string Descricao             { get; set; }

        [MaxLength(20)]
        public virtual string Status                { get; set; }
        
        [MaxLength(20)]
        public virtual string TipoVolume            { get; set; }

        public virtual DateTime DataEntrada         { get; set; }
        
        public virtual DateTime DataRetirada        { get; set; }

        public virtual int      CodigoPessoaQuemRetirou     { get; set; }

        [MaxLength(150)]
        public virtual string   NomeQuemRetirou     { get; set; }

        /// <summary>
        /// Observacao allows up to 8000 characters, far more than the other text columns.
        /// </summary>
        [MaxLength(8000)]
        public virtual string   Observacao          { get; set; }
                        
        public virtual int      CodigoVerificacao   { get; set; }
        
        [MaxLength(10)]
        public virtual string   ContraSenha         { get; set; }

        public virtual int      CodigoImagem        { get; set; }

        /// <summary>
        /// Uses string equality on Unidade, so two parcels with the same CodigoEncomenda and client
        /// but different units are distinct. Two null units count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_EncomendaDTO;
            return dTO != null &&
                   CodigoEncomenda == dTO.CodigoEncomenda &&
                   CodigoCliente == dTO.CodigoCliente &&
                   Unidade == dTO.Unidade;
        }

        public override int GetHashCode()
        {
            var hashCode = 280570947;
            hashCode = hashCode * -1521134295 + CodigoEncomenda.GetHashCode();
            hashCode = hashCode * -1521134295 + CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Unidade);
            return hashCode;
        }
    }
}
