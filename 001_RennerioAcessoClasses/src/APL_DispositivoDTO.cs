/*
 * Maps the APL_Dispositivo table: an access credential such as a tag, with facility and code
 * values, an owner person or vehicle, a route, block and panic flags, a validity window and its
 * usage state. The constructor sets every column to a usable default, so a new record carries
 * placeholder dates instead of nulls. Unlike the other entities here, it does not derive from
 * BaseClasse. Equality goes by CodigoDispositivo.
 */
using Rennerio.Acesso.Framework;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Dispositivo")]
    public class APL_DispositivoDTO
    {
        public APL_DispositivoDTO()
        {
            CodigoDispositivo = 0;
            CodigoCliente = 0;
            // Unidade starts as "00" and Tipo as "TAG", not empty, so records created without a
            // unit or type still carry these values.
            Unidade = "00";
            Tipo = "TAG";
            Facility = string.Empty;
            Code = string.Empty;
            CodigoPessoa = 0;
            CodigoVeiculo = 0;
            CodigoRota = 0;
            NumeroRota = 1;  //Sempre iniciar no 1
            Bloqueado = false;
            Panico = false;
            DataCadastro = DateTime.Now;
            // DataBloqueio is nullable, yet it starts at the same fixed placeholder date as
            // DataUso and not at null, so readers can't take null to mean it was never blocked.
            DataBloqueio = Convert.ToDateTime("2000-01-01");
            // The validity window spans ten years around creation. For an object built at time T,
            // it runs from T minus one year to T plus nine years, so a new device is valid at
            // once.
            DataValidadeInicial = DateTime.Now.AddYears(-1);
            DataValidadeFinal = DateTime.Now.AddYears(9);
            Observacao = string.Empty;
            Marca = string.Empty;
            IDBiometria = 0;
            Descricao = "";
            EmUso = false;
            DataUso = Convert.ToDateTime("2000-01-01");
        }
                
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoDispositivo
        {
            get;
            set;
        }

        public virtual int CodigoCliente
        {
            get;
            set;
        }

        [MaxLength(10)]
        public virtual string Unidade
        {
            get;
            set;
        }

        /// <summary>
        /// Bloco has a length limit but is NotMapped, so it is never read from or written to the
        /// table.
        /// </summary>
        [MaxLength(15)]
        [NotMapped]
        public virtual string Bloco
        {
            get;
            set;
        }
        

        [MaxLength(30)]
        public virtual string Tipo
        {
            get;
            set;
        }

        [MaxLength(10)]
        public virtual string Facility
        {
            get;
            set;
        }

        [MaxLength(20)]
        public virtual string Code
        {
            get;
            set;
        }
        

        public virtual int CodigoPessoa
        {
            get;
            set;
        }

        public virtual int CodigoVeiculo
        {
            get;
            set;
        }

        public virtual int CodigoRota
        {
            get;
            set;
        }

        public virtual int NumeroRota
        {
            get;
            set;
        }

        public virtual bool Bloqueado
        {
            get;
            set;
        }

        public virtual bool Panico
        {
            get;
            set;
        }

        public virtual DateTime? DataBloqueio
        {
            get;
            set;
        }

        public virtual DateTime DataValidadeInicial
        {
            get;
            set;
        }

        public virtual DateTime DataValidadeFinal
        {
            get;
            set;
        }

        [MaxLength(500)]
        public virtual string Observacao
        {
            get;
            set;
        }

        [MaxLength(50)]
        public virtual string Marca
        {
            get;
            set;
        }
        public virtual int IDBiometria { get; set; }

        /// <summary>
        /// Descricao, unlike the other strings in this entity, has no MaxLength.
        /// </summary>
        public virtual string Descricao
        {
            get;
            set;
        }

        /// <summary>
        /// EmUso starts false, with DataUso at the placeholder date.
        /// </summary>
        public virtual bool EmUso
        {
            get;
            set;
        }

        public virtual DateTime DataUso
        {
            get;
            set;
        }

        public virtual DateTime DataCadastro
        {
            get;
            set;
        }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_DispositivoDTO;
            return dTO != null &&
                   CodigoDispositivo == dTO.CodigoDispositivo;
        }

        public override int GetHashCode()
        {
            return -1645098637 + CodigoDispositivo.GetHashCode();
        }
    }
}
