/*
 * Describes two shapes of the APL_Pessoa table. APL_PessoaDTO has the full column set and value
 * equality on its three-column key. APL_PessoaExportarDTO has a narrower column set and no
 * equality override, so its instances compare by reference. Both constructors fill most properties
 * with a default before any caller sets values, so most strings start empty rather than null.
 * Properties left out of the constructor, such as Ni, TagUnica, TipoTag and Token in the full
 * class, start null, and BloqueioApp starts false.
 */
using Rennerio.Acesso.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Pessoa")]
    public class APL_PessoaDTO
    {
        /// <summary>
        /// The defaults are "MORADOR" for TipoCadastro, "Titular" for TipoPessoa, "SOFTWARE" for
        /// CadastradoPor and "N" for CatraEmUso. The dates that are not tied to the clock get a
        /// fixed 2000-01-01.
        /// </summary>
        public APL_PessoaDTO()
        {
            CodigoPessoa = 0;
            CodigoCliente = 0;
            Unidade = string.Empty;
            TipoCadastro = "MORADOR";
            Nome = string.Empty;
            CodigoImagem = 0;
            TipoPessoa = "Titular";
            Email = string.Empty;
            // Convert.ToDateTime accepts the ISO year-month-day form and returns midnight on 1
            // January 2000 with DateTimeKind.Unspecified.
            DataNascimento = Convert.ToDateTime("2000-01-01");
            Telefone = string.Empty;
            Celular = string.Empty;
            Recado = string.Empty;
            CPF = string.Empty;
            RG = string.Empty;
            CNH = string.Empty;
            CodigoRota = 0;
            PermiteTerceiros = false;
            Observacoes = string.Empty;
            Bloqueado = false;
            DataHoraBloqueio = Convert.ToDateTime("2000-01-01");
            // DataCadastro and ValidadeAcessoInicial take the local clock time when the object is
            // built, including the time of day.
            DataCadastro = DateTime.Now;
            DescBloqueio = "";
            Administrador = false;
            PerfilFenmeto = 0;
            Bloco = "";
            IDScondBloco = 0;
            IDScondUnidade = 0;
            CadastradoPor = "SOFTWARE";
            ValidadeAcessoInicial = DateTime.Now;
            // .Date drops the time part, so the window ends at 00:00. An object built at 14:30 on
            // any day gets 00:00 of the same day and month ten years later. For 29 February,
            // AddYears gives 28 February when the target year is not a leap year.
            ValidadeAcessoFinal = DateTime.Now.AddYears(10).Date;
            FacialValidado = false;

            CatraUltimaPassagem = Convert.ToDateTime("2000-01-01");
            CatraEmUso = "N";
            Senha = "";
            Sindico = false;
            Subsindico = false;
            Conselheiro = false;
            ReportadoCortex = false;
            UtilizaCarona = false;
        }

        /// <summary>
        /// this() runs the parameterless constructor first, so every default above is applied
        /// before these three properties are overwritten.
        /// </summary>
        public APL_PessoaDTO(string tipoCadastro, string nome, int codigoRota) : this()
        {
            TipoCadastro = tipoCadastro;
            Nome = nome;
            CodigoRota = codigoRota;
        }

        /// <summary>
        /// CodigoPessoa, CodigoCliente and Unidade together form a composite key. Column(Order)
        /// gives them key order 0, 1 and 2.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column(Order = 0)]
        public virtual int CodigoPessoa { get; set; }

        /// <summary>
        /// The database does not generate this key part, so the caller has to set the client code
        /// before saving. Otherwise the default 0 is saved as part of the key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public virtual int CodigoCliente { get; set; }

        /// <summary>
        /// This key part is also supplied by the caller, and MaxLength limits it to 10 characters.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [MaxLength(10)]
        [Column(Order = 2)]
        public virtual string Unidade { get; set; }

        [MaxLength(15)]
        public virtual string Bloco { get; set; }
        public virtual int IDScondBloco { get; set; }
        public virtual int IDScondUnidade { get; set; }


        [MaxLength(50)]
        public virtual string TipoCadastro { get; set; }

        [MaxLength(150)]
        public virtual string Nome { get; set; }
        public virtual string Ni { get; set; }
        public virtual int CodigoImagem { get; set; }

        [MaxLength(50)]
        public virtual string TipoPessoa { get; set; }

        [MaxLength(350)]
        public virtual string Email { get; set; }

        public virtual System.DateTime DataNascimento { get; set; }

        [MaxLength(20)]
        public virtual string Telefone { get; set; }

        [MaxLength(20)]
        public virtual string Celular { get; set; }

        [MaxLength(20)]
        public virtual string Recado { get; set; }

        [MaxLength(15)]
        public virtual string CPF { get; set; }

        [MaxLength(12)]
        public virtual string RG { get; set; }

        [MaxLength(15)]
        public virtual string CNH { get; set; }

        public virtual int CodigoRota { get; set; }

        public virtual bool PermiteTerceiros { get; set; }

        [MaxLength(6000)]
        public virtual string Observacoes { get; set; }

        public virtual bool Bloqueado { get; set; }
        public virtual DateTime DataHoraBloqueio { get; set; }

        [MaxLength(2000)]
        public virtual string DescBloqueio { get; set; }

        public virtual bool Administrador { get; set; }

        [MaxLength(50)]
        public virtual string Senha { get; set; }

        [MaxLength(15)]
        public virtual string TagUnica { get; set; }

        [MaxLength(10)]
        public virtual string TipoTag { get; set; }

        public virtual int PerfilFenmeto { get; set; }

        /// <summary>
        /// This date is nullable, unlike the others. The constructor still sets both validity
        /// dates, so they are null only when something assigns null later.
        /// </summary>
        public virtual DateTime? ValidadeAcessoInicial { get; set; }

        public virtual DateTime? ValidadeAcessoFinal { get; set; }


        public virtual bool Sindico { get; set; }
        public virtual bool Subsindico { get; set; }
        public virtual bool Conselheiro { get; set; }

        [MaxLength(15)]
        public virtual string CadastradoPor { get; set; }
        public virtual bool FacialValidado { get; set; }

        /// <summary>
        /// CatraEmUso is a plain string with default "N" and no MaxLength rule.
        /// </summary>
        public virtual string CatraEmUso { get; set; }
        public virtual DateTime CatraUltimaPassagem { get; set; }
        public virtual bool ReportadoCortex { get; set; }

        public virtual DateTime DataCadastro { get; set; }

        public virtual bool BloqueioApp { get; set; }

        [MaxLength(255)]
        public virtual string Token { get; set; }
        public virtual bool UtilizaCarona { get; set; }


        /// <summary>
        /// Instances are equal only when all three key parts match. Unidade is compared with string
        /// ==, which is ordinal and case-sensitive, so "101a" and "101A" differ. CodigoPessoa
        /// starts at 0, so unsaved instances with the same client and unit compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_PessoaDTO;
            return dTO != null &&
                   CodigoPessoa == dTO.CodigoPessoa &&
                   CodigoCliente == dTO.CodigoCliente &&
                   Unidade == dTO.Unidade;
        }

        public override int GetHashCode()
        {
            // The three key parts are combined in the same order Equals checks them, so equal
            // objects get equal hashes. The multiplications wrap on overflow in the default
            // unchecked context. A null Unidade hashes to 0 through
            // EqualityComparer<string>.Default.
            var hashCode = 1069924756;
            hashCode = hashCode * -1521134295 + CodigoPessoa.GetHashCode();
            hashCode = hashCode * -1521134295 + CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Unidade);
            return hashCode;
        }
    }

    /// <summary>
    /// Maps the same APL_Pessoa table with fewer columns: there is no Bloco, no validity dates and
    /// no Token, among others. Without Equals and GetHashCode overrides, two instances with the
    /// same key are still distinct in sets and dictionaries.
    /// </summary>
    [Table("APL_Pessoa")]
    public class APL_PessoaExportarDTO
    {
        /// <summary>
        /// Repeats the APL_PessoaDTO defaults for every property it sets. TagUnica and TipoTag are
        /// not set and stay null.
        /// </summary>
        public APL_PessoaExportarDTO()
        {
            CodigoPessoa = 0;
            CodigoCliente = 0;
            Unidade = string.Empty;
            TipoCadastro = "MORADOR";
            Nome = string.Empty;
            CodigoImagem = 0;
            TipoPessoa = "Titular";
            Email = string.Empty;
            DataNascimento = Convert.ToDateTime("2000-01-01");
            Telefone = string.Empty;
            Celular = string.Empty;
            Recado = string.Empty;
            CPF = string.Empty;
            RG = string.Empty;
            CNH = string.Empty;
            CodigoRota = 0;
            PermiteTerceiros = false;
            Observacoes = string.Empty;
            Bloqueado = false;
            DataHoraBloqueio = Convert.ToDateTime("2000-01-01");
            DescBloqueio = "";
            Administrador = false;
            CatraEmUso = "N";
            CatraUltimaPassagem = Convert.ToDateTime("2000-01-01");
            Senha = "";
            Sindico = false;
            Subsindico = false;
            Conselheiro = false;
            UtilizaCarona = false;
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column(Order = 0)]
        public int CodigoPessoa { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int CodigoCliente { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [MaxLength(10)]
        [Column(Order = 2)]
        public string Unidade { get; set; }


        [MaxLength(50)]
        public string TipoCadastro { get; set; }

        [MaxLength(150)]
        public string Nome { get; set; }
        public int CodigoImagem { get; set; }

        [MaxLength(50)]
        public string TipoPessoa { get; set; }

        [MaxLength(250)]
        public string Email { get; set; }

        public System.DateTime DataNascimento { get; set; }

        [MaxLength(20)]
        public string Telefone { get; set; }

        [MaxLength(20)]
        public string Celular { get; set; }

        [MaxLength(20)]
        public string Recado { get; set; }

        [MaxLength(15)]
        public string CPF { get; set; }

        [MaxLength(12)]
        public string RG { get; set; }

        [MaxLength(15)]
        public string CNH { get; set; }

        public int CodigoRota { get; set; }

        public bool PermiteTerceiros { get; set; }

        [MaxLength(6000)]
        public string Observacoes { get; set; }

        public bool Bloqueado { get; set; }
        public System.DateTime DataHoraBloqueio { get; set; }

        [MaxLength(2000)]
        public string DescBloqueio { get; set; }

        public bool Administrador { get; set; }

        [MaxLength(50)]
        public string Senha { get; set; }

        [MaxLength(15)]
        public string TagUnica { get; set; }

        [MaxLength(10)]
        public string TipoTag { get; set; }

        public virtual bool Sindico { get; set; }
        public virtual bool Subsindico { get; set; }
        public virtual bool Conselheiro { get; set; }

        public string CatraEmUso { get; set; }

        public System.DateTime CatraUltimaPassagem { get; set; }


        public virtual bool UtilizaCarona { get; set; }
    }

}
