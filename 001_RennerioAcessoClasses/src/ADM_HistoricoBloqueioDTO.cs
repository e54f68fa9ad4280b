/*
 * Maps one row of ADM_HistoricoBloqueio, holding person and vehicle codes, details, status, reason
 * and who altered it. The constructor fills every property, so no string is null and DataCadastro
 * holds the local time at creation. The class overrides neither Equals nor GetHashCode, so
 * instances compare by reference.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Rennerio.Acesso.Classes
{
    [Table("ADM_HistoricoBloqueio")]
    public class ADM_HistoricoBloqueioDTO
    {
        public ADM_HistoricoBloqueioDTO()
        {
            Codigo = 0;
            CodigoPessoa = 0;
            CodigoVeiculo = 0;
            Detalhes = "";
            Status = "";
            Motivo = "";
            AlteradoPor = "";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Column Order 0 puts this database-generated key first among the columns.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 0)]
        public virtual int Codigo { get; set; }
        public virtual int CodigoPessoa { get; set; }
        public virtual int CodigoVeiculo { get; set; }
        public virtual string Detalhes { get; set; }
        public virtual string Status { get; set; }
        public virtual string Motivo { get; set; }
        public virtual string AlteradoPor { get; set; }
        public virtual DateTime DataCadastro { get; set; }
    }
}
