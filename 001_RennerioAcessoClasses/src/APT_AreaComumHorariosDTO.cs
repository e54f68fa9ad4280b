/*
 * Stores the weekly schedule for an area in APT_AreaComumHorarios: seven day flags, each with a
 * start and an end DateTime, plus a registration timestamp. Both constructors switch every day off
 * and give every day the same window, 08:00 to 22:00 on the fixed date 2000-01-01. They differ
 * only in whether Codigo is preset. Each public property wraps a private auto-property without
 * validation, and equality and hashing use the identity key Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APT_AreaComumHorarios")]
    public class APT_AreaComumHorariosDTO : BaseClasse
    {

        /// <summary>
        /// All seven flags start false even though every window is filled in, so switching a day on
        /// by itself yields the 08:00 to 22:00 window.
        /// </summary>
        public APT_AreaComumHorariosDTO()
        {
            Codigo = 0;
            CodigoArea = 0;
            Segunda = false;
            Terca = false;
            Quarta = false;
            Quinta = false;
            Sexta = false;
            Sabado = false;
            Domingo = false;
            // Convert.ToDateTime parses with the current culture's rules. This year-first text
            // gives 08:00 on 2000-01-01, and with the matching 22:00 end the default window spans
            // 14 hours.
            SegundaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            SegundaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            TercaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            TercaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            QuartaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            QuartaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            QuintaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            QuintaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            SextaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            SextaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            SabadoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            SabadoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            DomingoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            DomingoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            // Taken from DateTime.Now, so it holds local time at the moment the object is built.
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Repeats the parameterless defaults with Codigo preset, so a default changed in one
        /// constructor must be changed in the other as well.
        /// </summary>
        public APT_AreaComumHorariosDTO(int pCodigo)
        {
            Codigo = pCodigo;
            CodigoArea = 0;
            Segunda = false;
            Terca = false;
            Quarta = false;
            Quinta = false;
            Sexta = false;
            Sabado = false;
            Domingo = false;
            SegundaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            SegundaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            TercaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            TercaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            QuartaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            QuartaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            QuintaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            QuintaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            SextaInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            SextaFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            SabadoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            SabadoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            DomingoInicio = Convert.ToDateTime("2000-01-01 08:00:00");
            DomingoFinal = Convert.ToDateTime("2000-01-01 22:00:00");
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Private auto-property used as backing storage; every schedule property below follows the
        /// same wrapper pattern.
        /// </summary>
        private int _codigo { get; set; }
        /// <summary>
        /// Identity key filled by the database on insert; it stays 0 until then unless the int
        /// constructor sets it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo 
        {
            get 
            {
                return this._codigo;
            }

            set 
            {
                this._codigo = value;
            }
        }

        /// <summary>
        /// Code of the area this schedule row refers to; both constructors leave it at 0.
        /// </summary>
        private int _codigoArea { get; set; }
        public virtual int CodigoArea 
        {
            get 
            {
                return this._codigoArea;
            }

            set 
            {
                this._codigoArea = value;
            }
        }

        /// <summary>
        /// Day flag paired with SegundaInicio and SegundaFinal. Flags and windows are set
        /// independently, so clearing a flag keeps its stored times.
        /// </summary>
        private bool _segunda { get; set; }
        public virtual bool Segunda 
        {
            get 
            {
                return this._segunda;
            }

            set 
            {
                this._segunda = value;
            }
        }

        /// <summary>
        /// Paired with TercaInicio and TercaFinal, in the same flag-plus-window layout.
        /// </summary>
        private bool _terca { get; set; }
        public virtual bool Terca 
        {
            get 
            {
                return this._terca;
            }

            set 
            {
                this._terca = value;
            }
        }

        /// <summary>
        /// Paired with QuartaInicio and QuartaFinal.
        /// </summary>
        private bool _quarta { get; set; }
        public virtual bool Quarta 
        {
            get 
            {
                return this._quarta;
            }

            set 
            {
                this._quarta = value;
            }
        }

        /// <summary>
        /// Paired with QuintaInicio and QuintaFinal.
        /// </summary>
        private bool _quinta { get; set; }
        public virtual bool Quinta 
        {
            get 
            {
                return this._quinta;
            }

            set 
            {
                this._quinta = value;
            }
        }

        /// <summary>
        /// Paired with SextaInicio and SextaFinal.
        /// </summary>
        private bool _sexta { get; set; }
        public virtual bool Sexta 
        {
            get 
            {
                return this._sexta;
            }

            set 
            {
                this._sexta = value;
            }
        }

        /// <summary>
        /// Paired with SabadoInicio and SabadoFinal.
        /// </summary>
        private bool _sabado { get; set; }
        public virtual bool Sabado 
        {
            get 
            {
                return this._sabado;
            }

            set 
            {
                this._sabado = value;
            }
        }

        /// <summary>
        /// Paired with DomingoInicio and DomingoFinal.
        /// </summary>
        private bool _domingo { get; set; }
        public virtual bool Domingo 
        {
            get 
            {
                return this._domingo;
            }

            set 
            {
                this._domingo = value;
            }
        }

        /// <summary>
        /// Nothing checks that a start comes before its end, so a start of 23:00 with an end of
        /// 22:00 is stored unchanged.
        /// </summary>
        private DateTime _segundaInicio { get; set; }
        public virtual DateTime SegundaInicio 
        {
            get 
            {
                return this._segundaInicio;
            }

            set 
            {
                this._segundaInicio = value;
            }
        }

        /// <summary>
        /// These are full DateTime values. Only the constructors fix the date part at 2000-01-01,
        /// and a caller may store any date here.
        /// </summary>
        private DateTime _segundaFinal { get; set; }
        public virtual DateTime SegundaFinal 
        {
            get 
            {
                return this._segundaFinal;
            }

            set 
            {
                this._segundaFinal = value;
            }
        }

        /// <summary>
        /// Start of the Terca window, with the same unchecked setter as SegundaInicio.
        /// </summary>
        private DateTime _tercaInicio { get; set; }
        public virtual DateTime TercaInicio 
        {
            get 
            {
                return this._tercaInicio;
            }

            set 
            {
                this._tercaInicio = value;
            }
        }

        /// <summary>
        /// End of the Terca window; defaults to 22:00 on 2000-01-01.
        /// </summary>
        private DateTime _tercaFinal { get; set; }
        public virtual DateTime TercaFinal 
        {
            get 
            {
                return this._tercaFinal;
            }

            set 
            {
                this._tercaFinal = value;
            }
        }

        /// <summary>
        /// Start of the Quarta window, 08:00 by default.
        /// </summary>
        private DateTime _quartaInicio { get; set; }
        public virtual DateTime QuartaInicio 
        {
            get 
            {
                return this._quartaInicio;
            }

            set 
            {
                this._quartaInicio = value;
            }
        }

        /// <summary>
        /// End of the Quarta window, 22:00 by default.
        /// </summary>
        private DateTime _quartaFinal { get; set; }
        public virtual DateTime QuartaFinal 
        {
            get 
            {
                return this._quartaFinal;
            }

            set 
            {
                this._quartaFinal = value;
            }
        }

        /// <summary>
        /// Start of the Quinta window, 08:00 by default.
        /// </summary>
        private DateTime _quintaInicio { get; set; }
        public virtual DateTime QuintaInicio 
        {
            get 
            {
                return this._quintaInicio;
            }

            set 
            {
                this._quintaInicio = value;
            }
        }

        /// <summary>
        /// End of the Quinta window, 22:00 by default.
        /// </summary>
        private DateTime _quintaFinal { get; set; }
        public virtual DateTime QuintaFinal 
        {
            get 
            {
                return this._quintaFinal;
            }

            set 
            {
                this._quintaFinal = value;
            }
        }

        /// <summary>
        /// Start of the Sexta window, 08:00 by default.
        /// </summary>
        private DateTime _sextaInicio { get; set; }
        public virtual DateTime SextaInicio 
        {
            get 
            {
                return this._sextaInicio;
            }

            set 
            {
                this._sextaInicio = value;
            }
        }

        /// <summary>
        /// End of the Sexta window, 22:00 by default.
        /// </summary>
        private DateTime _sextaFinal { get; set; }
        public virtual DateTime SextaFinal 
        {
            get 
            {
                return this._sextaFinal;
            }

            set 
            {
                this._sextaFinal = value;
            }
        }

        /// <summary>
        /// Start of the Sabado window, 08:00 by default.
        /// </summary>
        private DateTime _sabadoInicio { get; set; }
        public virtual DateTime SabadoInicio 
        {
            get 
            {
                return this._sabadoInicio;
            }

            set 
            {
                this._sabadoInicio = value;
            }
        }

        /// <summary>
        /// End of the Sabado window, 22:00 by default.
        /// </summary>
        private DateTime _sabadoFinal { get; set; }
        public virtual DateTime SabadoFinal 
        {
            get 
            {
                return this._sabadoFinal;
            }

            set 
            {
                this._sabadoFinal = value;
            }
        }

        /// <summary>
        /// Start of the Domingo window, 08:00 by default.
        /// </summary>
        private DateTime _domingoInicio { get; set; }
        public virtual DateTime DomingoInicio 
        {
            get 
            {
                return this._domingoInicio;
            }

            set 
            {
                this._domingoInicio = value;
            }
        }

        /// <summary>
        /// End of the Domingo window, 22:00 by default.
        /// </summary>
        private DateTime _domingoFinal { get; set; }
        public virtual DateTime DomingoFinal 
        {
            get 
            {
                return this._domingoFinal;
            }

            set 
            {
                this._domingoFinal = value;
            }
        }

        /// <summary>
        /// Each constructor sets this once from DateTime.Now, and the setter still allows later
        /// changes.
        /// </summary>
        private DateTime _dataCadastro { get; set; }       
        public virtual DateTime DataCadastro 
        {
            get 
            {
                return this._dataCadastro;
            }

            set 
            {
                this._dataCadastro = value;
            }
        }

        /// <summary>
        /// Equality depends only on Codigo, so two unsaved schedules with Codigo 0 are equal even
        /// when their days differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            APT_AreaComumHorariosDTO objeto = obj as APT_AreaComumHorariosDTO;
            if (objeto == null)
                return false;

            return this.Codigo == objeto.Codigo;
        }

        /// <summary>
        /// The hash comes from Codigo alone to stay consistent with Equals, so Codigo must not
        /// change while the instance serves as a hash key.
        /// </summary>
        public override int GetHashCode()
        {
            return 1745598366 + this.Codigo.GetHashCode();
        }
        
    }
}
