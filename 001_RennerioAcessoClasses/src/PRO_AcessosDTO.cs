/*
 * Records one access event in table PRO_Acessos: the client, the unit and block, the equipment and
 * reader used, the person and card, an observation, an image code and two timestamps. The
 * constructor sets most strings to empty and most codes to 0. Both timestamps start at a fixed
 * early date parsed from a string. Equality and hashing use only CodigoAcesso.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_Acessos")]
    public class PRO_AcessosDTO : BaseClasse
    {
        public PRO_AcessosDTO()
        {
            this.CodigoAcesso = 0;
            this.CodigoCliente = 0;
            this.Unidade = "";
            this.TipoEquipamento = "";
            this.CodigoEquipamento = 0;
            this.DescricaoEquipamento = "";
            this.CodigoPessoa = 0;
            this.NomePessoa = "";
            // Convert.ToDateTime parses this year-month-day string, and the constructor repeats
            // the same value for DataHoraGerou below.
            this.DataHora = Convert.ToDateTime("2000-01-01");
            this.Observacao = "";
            this.Card = "";
            this.DataHoraGerou = Convert.ToDateTime("2000-01-01");
            this.Leitora = "";
        }

        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAcesso { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(10)]
        public virtual string Unidade { get; set; }
        [MaxLength(150)]
        public virtual string TipoEquipamento { get; set; }
        public virtual int CodigoEquipamento { get; set; }
        [MaxLength(250)]
        public virtual string DescricaoEquipamento { get; set; }

        public virtual int CodigoPessoa { get; set; }
        [MaxLength(250)]
        public virtual string NomePessoa { get; set; }

        public virtual DateTime DataHora { get; set; }
        [MaxLength(500)]
        public virtual string Observacao { get; set; }
        /// <summary>
        /// CodigoImagem is not set by the constructor and starts at 0.
        /// </summary>
        public virtual int CodigoImagem { get; set; }

        [MaxLength(50)]
        public virtual string Card { get; set; }

        public virtual DateTime DataHoraGerou { get; set; }

        [MaxLength(150)]
        public virtual string Leitora { get; set; }

        /// <summary>
        /// Bloco, IDBloco and IDUnidade are not set by the constructor, unlike Unidade, so on a new
        /// object Bloco is null and both IDs are 0.
        /// </summary>
        [MaxLength(15)]
        public virtual string Bloco { get; set; }

        public virtual int IDBloco { get; set; }
        public virtual int IDUnidade { get; set; }


        /// <summary>
        /// Two access records are equal when CodigoAcesso matches. A null or another type gives
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as PRO_AcessosDTO;

            return item != null &&
                   CodigoAcesso == item.CodigoAcesso;
        }

        /// <summary>
        /// The hash is a fixed offset plus the key's hash, so equal keys give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return 1200063948 + CodigoAcesso.GetHashCode();
        }
    }

}
