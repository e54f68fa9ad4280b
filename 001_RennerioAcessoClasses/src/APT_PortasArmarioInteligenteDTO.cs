/*
 * Describes one door of a locker as a row of table PRT_PortasArmarioInteligente, mapped by the
 * data-annotation attributes. Both constructors set the same defaults and differ only in whether
 * Codigo comes from the caller. A new door gets order number "01", status "LIVRE", size "PEQUENA",
 * client and order codes of 0, an empty description and the local clock's current time as its
 * creation stamp. Equals and GetHashCode both use Codigo alone, so two instances with the same key
 * count as the same door whatever their other values.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRT_PortasArmarioInteligente")]
    public class APT_PortasArmarioInteligenteDTO : BaseClasse
    {
        int _codigo;
        string _numeroOrdem;
        int _codigoCliente;
        string _descricao;
        string _tamanho;
        int _codigoAcionador;
        string _status;
        int _codigoEncomenda;

        /// <summary>
        /// CodigoAcionador is the only property neither constructor sets, so it keeps its field
        /// default of 0.
        /// </summary>
        public APT_PortasArmarioInteligenteDTO()
        {
            this.Codigo = 0;
            this.NumeroOrdem = "01";
            this.CodigoCliente = 0;
            this.Descricao = string.Empty;
            this.Status = "LIVRE";
            this.Tamanho = "PEQUENA";
            this.CodigoEncomenda = 0;
            this.DataCadastro = DateTime.Now;
        }

        public APT_PortasArmarioInteligenteDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.NumeroOrdem = "01";
            this.CodigoCliente = 0;
            this.Descricao = string.Empty;
            this.Status = "LIVRE";
            this.Tamanho = "PEQUENA";
            this.CodigoEncomenda = 0;
            this.DataCadastro = DateTime.Now;
        }


        /// <summary>
        /// Codigo is the key and is marked as generated by the database, so new rows get their
        /// value from the table. Equality depends on it, so every object still holding 0 compares
        /// equal to every other.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }


        [MaxLength(10)]
        public virtual string NumeroOrdem
        {
            get { return _numeroOrdem; }
            set { _numeroOrdem = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        [MaxLength(150)]
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }


        public virtual int CodigoAcionador
        {
            get { return _codigoAcionador; }
            set { _codigoAcionador = value; }
        }


        [MaxLength(50)]
        public virtual String Status
        {
            get { return _status; }
            set { _status = value; }
        }


        [MaxLength(10)]
        public virtual String Tamanho
        {
            get { return _tamanho; }
            set { _tamanho = value; }
        }


        public virtual int CodigoEncomenda
        {
            get { return _codigoEncomenda; }
            set { _codigoEncomenda = value; }
        }

        /// <summary>
        /// The backing store of DataCadastro is a private auto-property rather than a plain field,
        /// and DataCadastro reads and writes it directly.
        /// </summary>
        DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// A null or an object of another type gives false, and no field but Codigo takes part in
        /// the comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as APT_PortasArmarioInteligenteDTO;

            return item != null &&
                   Codigo == item.Codigo;
        }

        /// <summary>
        /// The hash adds a fixed offset to the key's hash, so equal Codigo values always give equal
        /// hashes, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
