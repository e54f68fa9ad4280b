/*
 * Maps rows of the APL_SituacaoCadastral table, which record a person's registration situation:
 * name and person code, route name and code, registration type, registration and exclusion dates,
 * an Inicio/Saida interval and an Excluido flag. Four constructors build a row from scratch, from
 * a person being excluded, from an existing row with a new interval, or from a person with an
 * interval. Equality and hashing look only at the database-generated key Codido.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_SituacaoCadastral")]
    public class APL_SituacaoCadastralDTO:BaseClasse
    {
        /// <summary>
        /// Fills the strings with empty text and both dates with the current time; TipoCadastro
        /// stays null, Inicio and Saida stay at DateTime.MinValue, and Excluido stays false.
        /// </summary>
        public APL_SituacaoCadastralDTO()
        {
            Codido = 0;
            NomePessoa = "";
            CodigoPessoa =0;
            NomeRota = "";
            CodigoRota = 0;
            DataExclusao = DateTime.Now;
            DataCadastroPessoa = DateTime.Now;
        }


        /// <summary>
        /// Builds an excluded-person row: the exclusion date is the moment of construction, the
        /// registration date comes from the person, and the route name comes from the caller
        /// because the person only supplies CodigoRota.
        /// </summary>
        public APL_SituacaoCadastralDTO(APL_PessoaDTO pessoa, string nomeRota)
        {
            NomePessoa = pessoa.Nome;
            CodigoPessoa = pessoa.CodigoPessoa;
            NomeRota = nomeRota;
            CodigoRota = pessoa.CodigoRota;
            TipoCadastro = pessoa.TipoCadastro;
            DataExclusao = DateTime.Now;
            DataCadastroPessoa = pessoa.DataCadastro;
            Excluido = true;
        }


        /// <summary>
        /// Copies an existing row with a new interval, blanks NomeRota, and sets Excluido to true
        /// whatever the source row held.
        /// </summary>
        public APL_SituacaoCadastralDTO(APL_SituacaoCadastralDTO item,DateTime inicio, DateTime saida)
        {
            NomePessoa = item.NomePessoa;
            CodigoPessoa = item.CodigoPessoa;
            NomeRota = "";
            CodigoRota =item.CodigoRota;
            TipoCadastro = item.TipoCadastro;
            DataExclusao = item.DataExclusao;
            DataCadastroPessoa = item.DataCadastroPessoa;
            Inicio = inicio;
            Saida = saida;
            Excluido = true;
        }

        /// <summary>
        /// Unlike the overload above, this marks the row as not excluded and never sets
        /// DataExclusao, so it stays at DateTime.MinValue.
        /// </summary>
        public APL_SituacaoCadastralDTO(APL_PessoaDTO item, DateTime inicio, DateTime saida)
        {
            NomePessoa = item.Nome;
            CodigoPessoa = item.CodigoPessoa;
            NomeRota = "";
            CodigoRota = item.CodigoRota;
            TipoCadastro = item.TipoCadastro;
            DataCadastroPessoa = item.DataCadastro;
            Inicio = inicio;
            Saida = saida;
            Excluido = false;
        }



        /// <summary>
        /// Filled by the database on insert, so every row built in memory holds 0 until it is
        /// saved.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codido { get; set; }

        public virtual string NomePessoa { get; set; }
        public virtual int CodigoPessoa { get; set; }
        public virtual string NomeRota { get; set; }
        public virtual int CodigoRota { get; set; }
        public virtual string TipoCadastro { get; set; }
        public virtual DateTime DataExclusao { get; set; }
        public virtual DateTime DataCadastroPessoa { get; set; }
        public virtual DateTime Inicio { get; set; }
        public virtual DateTime Saida { get; set; }
        public virtual bool Excluido { get; set; }

        /// <summary>
        /// Because only Codido is compared, two unsaved rows (both 0) compare equal even when every
        /// other field differs.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_SituacaoCadastralDTO;
            return dTO != null &&
                   this.Codido == dTO.Codido;
        }

        public override int GetHashCode()
        {
            return -650757103 + this.Codido.GetHashCode();
        }
    }
}
