/*
 * Maps a stored person record (APL_PessoaDTO) into a household-staff record for the portal. Code,
 * name, CPF, phone, client, unit, image and registration date come from the person. Work schedule,
 * access flags, security questions and status are filled with fixed values, so the client always
 * receives a complete record. Codigo is serialized as "CodigoFuncionario".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{
     public class PRT_FuncionarioDTO
    {
        /// <summary>
        /// Leaves every member at its type default: null strings, 0, false and default(DateTime).
        /// </summary>
        public PRT_FuncionarioDTO()
        {           
        }

        /// <summary>
        /// pessoa must not be null. RG, the second phone, the work days and the work period are not
        /// read from it and come out as empty strings.
        /// </summary>
        public PRT_FuncionarioDTO(APL_PessoaDTO pessoa)
        {
            Codigo = pessoa.CodigoPessoa;
            Nome = pessoa.Nome;
            CPF = pessoa.CPF;
            RG = string.Empty;
            PermiteEntradaTerceiro = false;
            // The person's single phone goes into TelefoneUm, and CelularUm is always empty.
            TelefoneUm = pessoa.Telefone;
            CelularUm = String.Empty;
            DiasDaSemanaQueTrabalha = String.Empty;
            PeriodoDeTrabalho = String.Empty;
            TemAcessoLiberado = false;
            CodigoCliente = pessoa.CodigoCliente;
            NumeroApartamento = pessoa.Unidade;
            // Every record gets the same two fixed security prompts. Pergunta3 and all three
            // answers are empty, so no answer ever comes from the stored person.
            Pergunta1 = "Qual o animal da natureza que você mais gosta?";
            Pergunta2 = "Qual é a cor que você mais gosta?";
            Pergunta3 = String.Empty;
            Resposta1 = String.Empty;
            Resposta2 = String.Empty;
            Resposta3 = String.Empty;
            // Birth date isn't read from the source; it is DateTime.MinValue for every record
            // built here.
            DataNascimento = DateTime.MinValue;
            CodigoImagem = pessoa.CodigoImagem;
            // AcessoStatus is set to the text "Permitido" independently of TemAcessoLiberado,
            // which was set false above. Clients reading one field learn nothing about the other.
            AcessoStatus = "Permitido";
            DataCadastro = pessoa.DataCadastro;
            // Route 0 and Favorito false are fixed values, not looked up.
            CodigoRota = 0;
            Favorito = false;
        }

        public PRT_FuncionarioDTO(int pCodigo)
        {

        }

        [MaxLength(15)]
        public virtual string CPF { get; set; }

        [MaxLength(20)]
        public virtual string RG { get; set; }

        [MaxLength(250)]
        public virtual string Nome { get; set; }

        [MaxLength (5)]
        public virtual string NumeroApartamento { get; set; }

        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// Serialized as "CodigoFuncionario", and marked as a generated identity key.
        /// </summary>
        [Column("CodigoFuncionario")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [JsonProperty("CodigoFuncionario")]
        public virtual int Codigo { get; set; }

        public virtual DateTime DataCadastro { get; set; }

        public virtual bool PermiteEntradaTerceiro { get; set; }

        public virtual string TelefoneUm { get; set; }

        public virtual string CelularUm { get; set; }

        public virtual string DiasDaSemanaQueTrabalha { get; set; }

        public virtual string PeriodoDeTrabalho { get; set; }

        public virtual bool TemAcessoLiberado { get; set; }

        [MaxLength(500)]
        public virtual string Pergunta1 { get; set; }

        [MaxLength(500)]
        public virtual string Pergunta2 { get; set; }

        [MaxLength(500)]
        public virtual string Pergunta3 { get; set; }

        [MaxLength(500)]
        public virtual string Resposta1 { get; set; }

        [MaxLength(500)]
        public virtual string Resposta2 { get; set; }

        [MaxLength(500)]
        public virtual string Resposta3 { get; set; }

        public virtual DateTime DataNascimento { get; set; }

        public virtual string AcessoStatus { get; set; }

        public virtual int CodigoImagem { get; set; }

        public virtual bool Favorito { get; set; }

        public virtual int CodigoRota { get; set; }
    }
}
