/*
 * Maps a row of APL_Rota: a numbered, described route for a client. It has one flag per weekday
 * plus Feriado, and two start/end pairs named Semana and Fim. Instances are compared by the
 * identity key CodigoRota.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Rota")]
    public class APL_RotaDTO : BaseClasse
    {
        public APL_RotaDTO()
        {
            // All eight day flags start false, and Numero starts at 1 rather than 0.
            CodigoRota = 0;
            CodigoCliente = 0;
            Numero = 1;
            Descricao = string.Empty;
            Segunda = false;
            Terca = false;
            Quarta = false;
            Quinta = false;
            Sexta = false;
            Sabado = false;
            Domingo = false;
            Feriado = false;
            // DateTime.Parse reads the year-month-day string as midnight on 1 January 2000. The
            // same value is used for all four start and end times.
            DataHoraFinalFim = DateTime.Parse("2000-01-01");
            DataHoraFinalSemana = DateTime.Parse("2000-01-01");
            DataHoraInicialFim = DateTime.Parse("2000-01-01");
            DataHoraInicialSemana = DateTime.Parse("2000-01-01");
        }

        /// <summary>
        /// This constructor chains to the parameterless one, then replaces Numero (default 1) and
        /// Descricao (default empty).
        /// </summary>
        public APL_RotaDTO(int numero, string descricao) : this()
        {
            Numero = numero;
            Descricao = descricao;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoRota { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual int Numero { get; set; }

        [MaxLength(150)]
        public virtual string Descricao { get; set; }

        public virtual bool Segunda { get; set; }
        public virtual bool Terca { get; set; }
        public virtual bool Quarta { get; set; }
        public virtual bool Quinta { get; set; }
        public virtual bool Sexta { get; set; }
        public virtual bool Sabado { get; set; }
        public virtual bool Domingo { get; set; }
        public virtual bool Feriado { get; set; }

        public virtual DateTime DataHoraInicialSemana { get; set; }
        public virtual DateTime DataHoraFinalSemana { get; set; }
        public virtual DateTime DataHoraInicialFim { get; set; }
        public virtual DateTime DataHoraFinalFim  { get; set; }

        /// <summary>
        /// Only CodigoRota is compared, so new routes, all at 0, compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_RotaDTO;
            return dTO != null &&
                   CodigoRota == dTO.CodigoRota;
        }

        public override int GetHashCode()
        {
            return -422375206 + CodigoRota.GetHashCode();
        }
    }
}
