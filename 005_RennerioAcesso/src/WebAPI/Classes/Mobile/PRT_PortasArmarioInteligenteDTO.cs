/*
 * Copies a smart-locker door record (APT_PortasArmarioInteligenteDTO) field by field into the
 * portal's door shape. The one value not copied is DataCadastro, which is stamped with the current
 * local time when the object is built. Converting the same door twice therefore gives two
 * different registration times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{

    public class PRT_PortasArmarioInteligenteDTO
    {
        public PRT_PortasArmarioInteligenteDTO(APT_PortasArmarioInteligenteDTO pPortas)
        {
            Codigo = pPortas.Codigo;
            NumeroOrdem = pPortas.NumeroOrdem;
            CodigoCliente = pPortas.CodigoCliente;
            Descricao = pPortas.Descricao;
            Status = pPortas.Status;
            Tamanho = pPortas.Tamanho;
            CodigoEncomenda = pPortas.CodigoEncomenda;
            DataCadastro = DateTime.Now;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }

        [MaxLength(10)]
        public virtual string NumeroOrdem { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(150)]
        public virtual string Descricao { get; set; }
        /// <summary>
        /// CodigoAcionador is never assigned by the constructor and stays 0.
        /// </summary>
        public virtual int CodigoAcionador { get; set; }

        [MaxLength(50)]
        public virtual string Status { get; set; }

        [MaxLength(10)]
        public virtual string Tamanho { get; set; }

        public int CodigoEncomenda { get; set; }

        public virtual DateTime DataCadastro { get; set; }
    }
}
