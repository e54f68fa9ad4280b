/*
 * Converts a stored device record (APL_DispositivoDTO) into the portal's device shape, in one pass
 * through the constructor. Identifiers, route, block and panic flags, validity window, notes and
 * timestamps are copied from the source. Everything the source doesn't supply gets a fixed value:
 * empty strings, single-letter codes and false for every guard-house flag. The object is then only
 * read for output, where Codigo leaves under the name "CodigoDispositivo".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{

    public class PRT_DispositivoDTO
    {

        /// <summary>
        /// pDispo must not be null, since every line reads it. FacilityCode, FacilityCodeHex,
        /// Responsavel and Linear have no source value and become empty strings rather than null,
        /// so the JSON carries "" for them.
        /// </summary>
        public PRT_DispositivoDTO(APL_DispositivoDTO pDispo)
        {
            Codigo = pDispo.CodigoDispositivo;
            CodigoCliente = pDispo.CodigoCliente;
            NumeroApartamento = pDispo.Unidade;
            Tipo = pDispo.Tipo;
            Facility = pDispo.Facility;
            Code = pDispo.Code;
            FacilityCode = string.Empty;
            FacilityCodeHex = string.Empty;
            // The source's CodigoPessoa goes into CodigoResidente. This class's own CodigoPessoa
            // is never assigned here and stays 0.
            CodigoResidente = pDispo.CodigoPessoa;
            Responsavel = string.Empty;
            CodigoRota = pDispo.CodigoRota;
            NumeroRota = pDispo.NumeroRota;
            Bloqueado = pDispo.Bloqueado;
            Panico = pDispo.Panico;
            // Favorito is always false after construction, whatever the stored record holds.
            Favorito = false;
            DataValidadeInicial = pDispo.DataValidadeInicial;
            DataValidadeFinal = pDispo.DataValidadeFinal;
            Linear = string.Empty;
            Observacao = pDispo.Observacao;
            // AssociadoBiometria and Marca are fixed one-letter codes, "N" and "L", for every
            // device built here, which fits their MaxLength(1).
            AssociadoBiometria = "N";
            Marca = "L";
            // The guard-house module flag and all eight reader flags start false regardless of the
            // source record.
            UtilizaModuloGuarita = false;
            LeitorGuarita1 = false;
            LeitorGuarita2 = false;
            LeitorGuarita3 = false;
            LeitorGuarita4 = false;
            LeitorGuarita5 = false;
            LeitorGuarita6 = false;
            LeitorGuarita7 = false;
            LeitorGuarita8 = false;
            DataCadastro = pDispo.DataCadastro;
            // The last-use time comes from the source's DataUso, under a different name.
            UltimoUso = pDispo.DataUso;
        }

        /// <summary>
        /// JsonProperty renames Codigo to "CodigoDispositivo" in serialized output, and Column
        /// gives the same name for storage. Key with Identity marks it as a generated key, so
        /// callers creating records shouldn't rely on a value they set.
        /// </summary>
        [Column("CodigoDispositivo")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoDispositivo")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(5)]
        public virtual string NumeroApartamento { get; set; }

        [MaxLength(50)]
        public virtual string Tipo { get; set; }

        [MaxLength(5)]
        public virtual string Facility { get; set; }

        [MaxLength(10)]
        public virtual string Code { get; set; }

        [MaxLength(15)]
        public virtual string FacilityCode { get; set; }

        [MaxLength(12)]
        public virtual string FacilityCodeHex { get; set; }

        public virtual int CodigoResidente { get; set; }

        [MaxLength(50)]
        public virtual string Responsavel { get; set; }

        public virtual int CodigoRota { get; set; }

        public virtual int NumeroRota { get; set; }

        /// <summary>
        /// This string is private and JsonIgnore, so it never reaches the client, and the
        /// constructor never sets it. The client sees only the bool Bloqueado below.
        /// </summary>
        [MaxLength(1)]
        [Column("Bloqueado")]
        [JsonIgnore]
        private string BloqueadoTMP { get; set; }

        public virtual bool Bloqueado { get; set; }


        /// <summary>
        /// Same pattern as BloqueadoTMP: a hidden, unset one-character string beside the public
        /// bool Panico.
        /// </summary>
        [MaxLength(1)]
        [Column("Panico")]
        [JsonIgnore]
        private string PanicoTMP { get; set; }

        public virtual bool Panico { get; set; }

        public virtual bool Favorito { get; set; }

        public virtual DateTime DataValidadeInicial { get; set; }

        public virtual DateTime DataValidadeFinal { get; set; }

        [MaxLength(1)]
        public virtual string Linear { get; set; }

        [MaxLength(250)]
        public virtual string Observacao { get; set; }

        [MaxLength(1)]
        public virtual string AssociadoBiometria { get; set; }

        [MaxLength(1)]
        public virtual string Marca { get; set; }

        /// <summary>
        /// The module flag and each LeitorGuaritaN below repeat the hidden-string-plus-public-bool
        /// pairing. Only the bools are assigned, all to false.
        /// </summary>
        [MaxLength(1)]
        [Column("UtilizaModuloGuarita")]
        [JsonIgnore]
        private string UtilizaModuloGuaritaTMP { get; set; }

        public virtual bool UtilizaModuloGuarita { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita1")]
        [JsonIgnore]
        private string LeitorGuarita1TMP { get; set; }

        public virtual bool LeitorGuarita1 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita2")]
        [JsonIgnore]
        private string LeitorGuarita2TMP { get; set; }

        public virtual bool LeitorGuarita2 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita3")]
        [JsonIgnore]
        private string LeitorGuarita3TMP { get; set; }

        public virtual bool LeitorGuarita3 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita4")]
        [JsonIgnore]
        private string LeitorGuarita4TMP { get; set; }

        public virtual bool LeitorGuarita4 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita5")]
        [JsonIgnore]
        private string LeitorGuarita5TMP { get; set; }

        public virtual bool LeitorGuarita5 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita6")]
        [JsonIgnore]
        private string LeitorGuarita6TMP { get; set; }

        public virtual bool LeitorGuarita6 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita7")]
        [JsonIgnore]
        private string LeitorGuarita7TMP { get; set; }

        public virtual bool LeitorGuarita7 { get; set; }

        [MaxLength(1)]
        [Column("LeitorGuarita8")]
        [JsonIgnore]
        private string LeitorGuarita8TMP { get; set; }

        public virtual bool LeitorGuarita8 { get; set; }

        /// <summary>
        /// CodigoUnidade, CodigoPessoa, CodigoVeiculo and TipoResponsavel are not set by the
        /// constructor. They stay 0 or null unless a caller assigns them afterwards.
        /// </summary>
        public virtual int CodigoUnidade { get; set; }

        public virtual int CodigoPessoa { get; set; }

        public virtual int CodigoVeiculo { get; set; }

        [MaxLength(50)]
        public virtual string TipoResponsavel { get; set; }

        /// <summary>
        /// DataCadastro keeps the stored registration time, not the time of conversion.
        /// </summary>
        public virtual DateTime DataCadastro { get; set; }

        public virtual DateTime UltimoUso { get; set; }

   
    }
        
}
