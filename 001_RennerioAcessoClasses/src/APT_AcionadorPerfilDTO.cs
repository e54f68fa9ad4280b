/*
 * Assigns a profile name to an actuator code for a client in APT_AcionadorPerfil. Each public
 * property wraps a private auto-property. All three constructors stamp DataCadastro with the
 * current local time. Equality and hashing use the identity key Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APT_AcionadorPerfil")]
    public class APT_AcionadorPerfilDTO : BaseClasse
    {
        /// <summary>
        /// Defaults the profile to "COMUM". No constructor sets CodigoCliente, so it stays 0 until
        /// assigned.
        /// </summary>
        public APT_AcionadorPerfilDTO()
        {
            Codigo = 0;
            CodigoAcionador = 0;
            Perfil = "COMUM";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Presets Codigo. Because Equals compares only Codigo, new APT_AcionadorPerfilDTO(5)
        /// equals any loaded instance whose Codigo is 5.
        /// </summary>
        public APT_AcionadorPerfilDTO(int codigo)
        {
            Codigo = codigo;
            CodigoAcionador = 0;
            Perfil = "COMUM";
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Stores perfil as given, so a null argument is kept even though Perfil is marked Required
        /// with a 50-character limit.
        /// </summary>
        public APT_AcionadorPerfilDTO(int codigo, int codigoAcionador, string perfil)
        {
            Codigo = codigo;
            CodigoAcionador = codigoAcionador;
            Perfil = perfil;
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Backing store for Codigo. It is itself a private auto-property, not a field, and the
        /// public virtual property only passes values through.
        /// </summary>
        private int _codigo { get; set; }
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

        private int _codigoCliente { get; set; }
        [Required]
        public virtual int CodigoCliente 
        {
            get 
            {
                return this._codigoCliente;
            }

            set 
            {
                this._codigoCliente = value;
            }
        }

        private int _codigoAcionador { get; set; }
        [Required]
        public virtual int CodigoAcionador 
        {
            get 
            {
                return this._codigoAcionador;
            }

            set 
            {
                this._codigoAcionador = value;
            }
        }

        private string _perfil { get; set; }        
        [MaxLength(50)]
        [Required]
        public virtual string Perfil 
        {
            get 
            {
                return this._perfil;
            }

            set 
            {
                this._perfil = value;
            }
        }


        /// <summary>
        /// Filled from DateTime.Now, which is local time, not UTC.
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

        public override bool Equals(object obj)
        {
            APT_AcionadorPerfilDTO objeto = obj as APT_AcionadorPerfilDTO;
            if (objeto == null)
                return false;

            return this.Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + this.Codigo.GetHashCode();
        }        
    }
}
