/*
 * Maps a stored vehicle record (APL_VeiculoDTO) into the portal's vehicle shape. Identity, unit
 * number, plate, make, model, colour and image come from the source. The unit code and visitor
 * flag get fixed values. Codigo is serialized as "CodigoVeiculo".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{

    public class PRT_VeiculoDTO
    {
        
        public PRT_VeiculoDTO()
        {

        }

        /// <summary>
        /// veiculo must not be null.
        /// </summary>
        public PRT_VeiculoDTO(APL_VeiculoDTO veiculo) :
            base()
        {
            Codigo = veiculo.CodigoVeiculo;
            CodigoCliente = veiculo.CodigoCliente;
            NumeroApartamento = veiculo.Unidade;
            Placa = veiculo.Placa;           
            Marca = veiculo.Marca;
            Modelo = veiculo.Modelo;
            Cor = veiculo.Cor;
            CodigoImagem = veiculo.CodigoImagem;
            // CodigoUnidade is always 0 and Visitante always false, whatever the source holds.
            // CodigoRota, the validity dates and CodigoPessoa are never assigned and keep their
            // defaults.
            CodigoUnidade = 0;
            Visitante = false;
            // DataCadastro is read through BaseClasse, so the member declared there is used even
            // if the vehicle type declares one of the same name.
            DataCadastro = ((BaseClasse)veiculo).DataCadastro;        
        }

        public PRT_VeiculoDTO(int pCodigo)
        {          
        }

        /// <summary>
        /// Serialized under "CodigoVeiculo", and marked as a generated identity key.
        /// </summary>
        [Column("CodigoVeiculo")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoVeiculo")]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(5)]
        public virtual string NumeroApartamento { get; set; }

        /// <summary>
        /// A plate longer than eight characters breaks this limit. The constructor copies Placa
        /// without checking its length.
        /// </summary>
        [MaxLength(8)]
        public virtual string Placa { get; set; }

        [MaxLength(50)]
        public virtual string Marca { get; set; }

        [MaxLength(50)]
        public virtual string Modelo { get; set; }

        [MaxLength(50)]
        public virtual string Cor { get; set; }

        public virtual int CodigoImagem { get; set; }        

        public virtual int CodigoUnidade { get; set; }

        public virtual int CodigoRota { get; set; }

        public virtual DateTime DataValidadeInicial { get; set; }

        public virtual DateTime DataValidadeFinal { get; set; }

        public virtual int CodigoPessoa { get; set; }

        public virtual bool Visitante { get; set; }

        public virtual DateTime DataCadastro { get; set; }

    }
}
