/*
 * Turns a person record into an authorized-visitor entry for the app. Identity, contact, unit,
 * image, registration date and CodigoRota come from pessoa, and everything else gets fixed values.
 * Each converted visitor therefore starts with no questions or answers, CodigoCliente 0, not
 * marked as favorite, and status "Permitido". The parameterless constructor lets deserializers
 * create an empty object and set its properties afterwards.
 */
using System;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.WebAPI.Classes.Mobile
{
    public class PRT_AutorizadoDTO
    {

        public PRT_AutorizadoDTO()
        {

        }

        /// <summary>
        /// A null pessoa throws NullReferenceException on the first line.
        /// </summary>
        public PRT_AutorizadoDTO(Rennerio.Acesso.Classes.APL_PessoaDTO pessoa)
        {
            this.Codigo = pessoa.CodigoPessoa;
            this.Nome = pessoa.Nome;
            // The one phone number goes to TelefoneUm; Celular is always empty.
            this.TelefoneUm = pessoa.Telefone;
            this.Celular = string.Empty;
            this.Email = pessoa.Email;
            this.CPF = pessoa.CPF;
            this.RG = pessoa.RG;
            this.ContraSenha = string.Empty;
            this.TemAcessoLiberado = false;
            this.CodigoCliente = 0;
            this.NumeroApartamento = pessoa.Unidade;
            // The three questions and answers are empty strings, not null, so JSON carries "" for
            // each.
            this.Pergunta1 = string.Empty;
            this.Pergunta2 = string.Empty;
            this.Pergunta3 = string.Empty;
            this.Resposta1 = string.Empty;
            this.Resposta2 = string.Empty;
            this.Resposta3 = string.Empty;
            this.AcessoStatus = "Permitido";
            this.CodigoImagem = pessoa.CodigoImagem;
            this.DataCadastro = pessoa.DataCadastro;
            // DateTime.Now is read twice, so DataAcessoFinal can be a few ticks later than
            // DataAcessoInicial; both hold the local time at conversion.
            this.DataAcessoInicial = DateTime.Now;
            this.DataAcessoFinal = DateTime.Now;
            this.CodigoRota = pessoa.CodigoRota;
            // Only PermiteTerceiros is set here. PermiteEntradaTerceiro keeps its default false,
            // and DiasDaSemanaQueTrabalha and PeriodoDeTrabalho stay null.
            this.PermiteTerceiros = false;
            this.Favorito = false;
        }

        public PRT_AutorizadoDTO(int pCodigo)
        {
        }

        [System.ComponentModel.DataAnnotations.MaxLength(15)]
        public virtual string CPF { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public virtual string RG { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public virtual string Nome { get; set; }

        /// <summary>
        /// Email allows 50 characters here, yet the value is copied unchecked, so a longer address
        /// passes until validation runs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public virtual string Email { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public virtual string NumeroApartamento { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public virtual string ContraSenha { get; set; }

        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// Database-generated key, stored and serialized as CodigoAutorizado.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("CodigoAutorizado")]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Newtonsoft.Json.JsonProperty("CodigoAutorizado")]
        [System.ComponentModel.DataAnnotations.Key]
        public virtual int Codigo { get; set; }

        public virtual DateTime DataCadastro { get; set; }

        public virtual bool PermiteEntradaTerceiro { get; set; }

        public virtual string TelefoneUm { get; set; }

        public virtual string Celular { get; set; }
        public virtual string DiasDaSemanaQueTrabalha { get; set; }
        public virtual string PeriodoDeTrabalho { get; set; }
        public virtual bool TemAcessoLiberado { get; set; }


        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string Pergunta1 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string Pergunta2 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string Pergunta3 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string Resposta1 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string Resposta2 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public virtual string Resposta3 { get; set; }

        public virtual DateTime DataAcessoInicial { get; set; }

        public virtual DateTime DataAcessoFinal { get; set; }

        public virtual string AcessoStatus { get; set; }

        public virtual int CodigoImagem { get; set; }

        public virtual bool Favorito { get; set; }

        public virtual bool PermiteTerceiros { get; set; }

        public virtual int CodigoRota { get; set; }

    }
}
