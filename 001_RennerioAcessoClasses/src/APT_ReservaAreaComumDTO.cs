/*
 * Holds one booking of a shared area as a row of table APT_ReservaAreaComum: the client, the
 * apartment, the booking date, the start and end times, the period and the area, plus the approval
 * state, a disapproval flag and a reason. Both constructors set the same defaults and differ only
 * in whether the key comes from the caller. The three date and time values start at
 * UtilClasses.DataHoraMinima and the creation stamp at the local time. Approval is kept as a
 * one-character string in the Aprovado column, while callers see a bool that converts to and from
 * that string through UtilClasses. Equality and hashing use only the key.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APT_ReservaAreaComum")]
    public class APT_ReservaAreaComumDTO : BaseClasse
    {
        int _codigo;
        int _codigoCliente;
        string _numeroApartamento;
        DateTime _dataReserva;
        DateTime _horaInicial;
        DateTime _horaFinal;
        string _observacao;
        string _aprovado;
        string _periodo;
        int _codigoArea;
        string _descricaoArea;
        int _codigoPeriodo;
        bool _desaprovado;
        string _motivo;

        /// <summary>
        /// Desaprovado and Motivo are the only values neither constructor sets, so they start as
        /// false and null.
        /// </summary>
        public APT_ReservaAreaComumDTO()
        {
            this.Codigo = 0;
            this.CodigoCliente = 0;
            this.NumeroApartamento = string.Empty;
            this.DataReserva = UtilClasses.DataHoraMinima;
            this.HoraInicial = UtilClasses.DataHoraMinima;
            this.HoraFinal = UtilClasses.DataHoraMinima;
            this.Observacao = string.Empty;
            this.Aprovado = false;
            this.Periodo = "";
            this.CodigoArea = 0;
            this.DescricaoArea = "";
            this.CodigoPeriodo = 0;
            this.DataCadastro = DateTime.Now;
        }

        public APT_ReservaAreaComumDTO(int pCodigo)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = 0;
            this.NumeroApartamento = string.Empty;
            this.DataReserva = UtilClasses.DataHoraMinima;
            this.HoraInicial = UtilClasses.DataHoraMinima;
            this.HoraFinal = UtilClasses.DataHoraMinima;
            this.Observacao = string.Empty;
            this.Aprovado = false;
            this.Periodo = "";
            this.CodigoArea = 0;
            this.DescricaoArea = "";
            this.CodigoPeriodo = 0;
            this.DataCadastro = DateTime.Now;
        }


        /// <summary>
        /// The property is Codigo in code, but its column and its JSON name are both
        /// CodigoReservaAreaComun. Changing either attribute changes how the key is stored or
        /// serialized, while the C# name stays the same.
        /// </summary>
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoReservaAreaComun")]
        [Newtonsoft.Json.JsonProperty("CodigoReservaAreaComun")]
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public virtual int CodigoCliente
        {
            get { return _codigoCliente; }
            set { _codigoCliente = value; }
        }


        [MaxLength(5)]
        public virtual string NumeroApartamento
        {
            get { return _numeroApartamento; }
            set { _numeroApartamento = value; }
        }


        public virtual DateTime DataReserva
        {
            get { return _dataReserva; }
            set { _dataReserva = value; }
        }


        public virtual DateTime HoraInicial
        {
            get { return _horaInicial; }
            set { _horaInicial = value; }
        }


        public virtual DateTime HoraFinal
        {
            get { return _horaFinal; }
            set { _horaFinal = value; }
        }


        /// <summary>
        /// Observacao allows up to 6550 characters, far more than the other text fields of this
        /// class.
        /// </summary>
        [MaxLength(6550)]
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }


        /// <summary>
        /// AprovadoTMP is the member bound to the Aprovado column. It is private, holds at most one
        /// character and is left out of JSON, and it exposes the raw string kept in _aprovado.
        /// </summary>
        [MaxLength(1)]
        [Column("Aprovado")]
        [Newtonsoft.Json.JsonIgnore]
        string AprovadoTMP
        {
            get { return _aprovado; }
            set { _aprovado = value; }
        }

        /// <summary>
        /// Aprovado shares _aprovado with AprovadoTMP. The getter turns the stored string into a
        /// bool with UtilClasses.TransformaBoolean, and the setter stores
        /// UtilClasses.TransformaBooleanString(value). So the constructors' Aprovado = false writes
        /// the string form of false into the field that the column reads.
        /// </summary>
        public virtual bool Aprovado
        {
            get { return UtilClasses.TransformaBoolean(_aprovado); }
            set { _aprovado = UtilClasses.TransformaBooleanString(value); }
        }


        [MaxLength(50)]
        public virtual String Periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }


        public virtual int CodigoArea
        {
            get { return _codigoArea; }
            set { _codigoArea = value; }
        }


        [MaxLength(150)]
        public virtual string DescricaoArea
        {
            get { return _descricaoArea; }
            set { _descricaoArea = value; }
        }

        public virtual int CodigoPeriodo
        {
            get { return _codigoPeriodo; }
            set { _codigoPeriodo = value; }
        }


        /// <summary>
        /// Desaprovado is held apart from Aprovado, and neither setter changes the other, so both
        /// can be true or both false at once.
        /// </summary>
        public virtual bool Desaprovado
        {
            get { return _desaprovado; }
            set { _desaprovado = value; }
        }


        [MaxLength(400)]
        public virtual string Motivo
        {
            get { return _motivo; }
            set { _motivo = value; }
        }

        /// <summary>
        /// The backing store of DataCadastro is a private auto-property that DataCadastro reads and
        /// writes directly.
        /// </summary>
        DateTime _dataCadastro { get; set; }
        public virtual DateTime DataCadastro
        {
            get { return _dataCadastro; }
            set { _dataCadastro = value; }
        }

        /// <summary>
        /// Two bookings are equal when their keys match, whatever their dates, area or approval
        /// state. A null or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as APT_ReservaAreaComumDTO;

            return item != null &&
                   Codigo == item.Codigo;
        }

        /// <summary>
        /// The hash adds a fixed offset to the key's hash, so it agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
