/*
 * Builds the portal's visitor record from a stored visitor (APL_VisitanteDTO). Only the code,
 * client, name, document, company and first phone are copied. Every other field gets a fixed
 * value, among them document type "RG", visitor type "VISITANTE", permission "Sim" and estimated
 * time "INDEFINIDO". The result is a fully populated record meant to be read and serialized, with
 * Codigo sent as "CodigoVisitante".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Rennerio.Acesso.Classes;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{    

     public class PRT_VisitanteDTO
    {      
        public PRT_VisitanteDTO()
        {
            
        }

        /// <summary>
        /// visitante must not be null. base() only runs the object constructor, so all setup
        /// happens in this body.
        /// </summary>
        public PRT_VisitanteDTO(APL_VisitanteDTO visitante):
            base()
        {
            Codigo = visitante.CodigoVisitante;
            CodigoCliente = visitante.CodigoCliente;
            NomeVisitante = visitante.Nome;
            // The document type is always "RG", whatever kind of number Documento actually holds.
            TipoDocumento = "RG";
            Documento = visitante.Documento;
            // All vehicle fields are empty strings. UtilizaVeiculo, a one-character field, is left
            // empty rather than set to a letter, so a vehicle is never attached through this
            // constructor.
            UtilizaVeiculo = string.Empty;
            MarcaVeiculo = string.Empty;
            ModeloVeiculo = string.Empty;
            PlacaVeiculo = string.Empty;
            CorVeiculo = string.Empty;
            NomeEmpresa = visitante.Empresa;
            // Company tax number, address and e-mail have no source value and become empty
            // strings.
            CNPJEmpresa = string.Empty;
            CEP = string.Empty;
            UF = string.Empty;
            Cidade = string.Empty;
            Bairro = string.Empty;
            Endereco = string.Empty;
            Email = string.Empty;
            ContatoEmpresa = string.Empty;
            TelefoneUm = visitante.Telefone;
            TelefoneDois = string.Empty;
            // Every converted visitor is typed "VISITANTE", with no reference type, reference code
            // 0 and an empty observation.
            TipoVisitante = "VISITANTE";
            TipoReferencia = "";
            CodigoReferencia = 0;
            Observacao = "";
            // Local is the only text field set to null instead of "". Newtonsoft by default still
            // writes it, as null.
            Local = null;
            // "Sim" fits the MaxLength(5) of Permitido, and every visitor built here is marked as
            // allowed.
            Permitido = "Sim";
            // DataHora is DateTime.MinValue, LiberadoPor is empty and CodigoImagem is 0, so no
            // entry time, releaser or image is carried over.
            DataHora = DateTime.MinValue;
            LiberadoPor = "";
            CodigoImagem = 0;
            // "INDEFINIDO" fits the 20-character limit of TempoEstimado.
            TempoEstimado = "INDEFINIDO";
        }

        public PRT_VisitanteDTO(int pCodigo)
        {          
        }

        /// <summary>
        /// Serialized as "CodigoVisitante", and marked as a generated identity key.
        /// </summary>
        [Column("CodigoVisitante")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoVisitante")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(250)]
        public virtual string NomeVisitante { get; set; }

        [MaxLength(20)]
        public virtual string TipoDocumento { get; set; }

        [MaxLength(50)]
        public virtual string Documento { get; set; }

        [MaxLength(1)]
        public virtual string UtilizaVeiculo { get; set; }

        [MaxLength(50)]
        public virtual string MarcaVeiculo { get; set; }

        [MaxLength(50)]
        public virtual string ModeloVeiculo { get; set; }

        [MaxLength(50)]
        public virtual string PlacaVeiculo { get; set; }

        [MaxLength(50)]
        public virtual string CorVeiculo { get; set; }

        [MaxLength(150)]
        public virtual string NomeEmpresa { get; set; }

        [MaxLength(50)]
        public virtual string CNPJEmpresa { get; set; }

        [MaxLength(15)]
        public virtual string CEP { get; set; }

        [MaxLength(2)]
        public virtual string UF { get; set; }

        [MaxLength(50)]
        public virtual string Cidade { get; set; }

        [MaxLength(50)]
        public virtual string Bairro { get; set; }

        [MaxLength(250)]
        public virtual string Endereco { get; set; }

        [MaxLength(150)]
        public virtual string Email { get; set; }

        [MaxLength(50)]
        public virtual string ContatoEmpresa { get; set; }

        [MaxLength(15)]
        public virtual string TelefoneUm { get; set; }

        [MaxLength(15)]
        public virtual string TelefoneDois { get; set; }

        [MaxLength(50)]
        public virtual string TipoVisitante { get; set; }

        [MaxLength(50)]
        public virtual string TipoReferencia { get; set; }

        public virtual int CodigoReferencia { get; set; }

        /// <summary>
        /// Observacao allows 550 characters, while the constructor always sets it to an empty
        /// string.
        /// </summary>
        [MaxLength(550)]
        public virtual string Observacao { get; set; }

        [MaxLength(50)]
        public virtual string Local { get; set; }    
        
        [MaxLength(5)]
        public virtual string Permitido { get; set; }

        public virtual DateTime DataHora { get; set; }

        [MaxLength(350)]
        public virtual string LiberadoPor { get; set; }   

        public virtual int CodigoImagem { get; set; }

        [MaxLength(20)]
        public virtual string TempoEstimado { get; set; }
    }
}
