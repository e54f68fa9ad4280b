/*
 * Maps the APL_Visita table, where each row records one visit: the visitor, the visited unit and
 * person, an optional vehicle with its passengers, a card, a badge, arrival and exit times, a
 * status, a turnstile status and a QR code. One constructor starts a blank visit; another opens a
 * visit from an invitation, a unit and a visitor. APL_VisitaRelatorioDTO copies a visit's columns
 * into a flat report row and adds the visitor's name, document and company or carpool flag from
 * either visitor type.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Visita")]
    public class APL_VisitaDTO:BaseClasse
    {
        /// <summary>
        /// Generated on insert; equality uses this column alone.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoVisita { get; set; }
        public virtual int CodigoCliente { get; set; }
        public virtual int CodigoVisitante { get; set; }
        public virtual int CodigoVeiculo { get; set; }
        /// <summary>
        /// One-character status; both constructors start it as "A".
        /// </summary>
        [MaxLength(1)]
        public virtual string Status { get; set; }
        [MaxLength(30)]
        public virtual string Movito { get; set; }
        [MaxLength(10)]
        public virtual string UnidadeVisitada { get; set; }
        [MaxLength(300)]
        public virtual string PessoaVisitada { get; set; }
        [MaxLength(300)]
        public virtual string LiberadoPor { get; set; }
        public virtual bool ContemVeiculo { get; set; }
        [MaxLength(20)]
        public virtual string TipoVeiculo { get; set; }
        [MaxLength(10)]
        public virtual string Placa { get; set; }
        [MaxLength(100)]
        public virtual string Veiculo { get; set; }
        [MaxLength(30)]
        public virtual string Cor { get; set; }
        /// <summary>
        /// Passageiros is kept as one text column of up to 8000 characters.
        /// </summary>
        [MaxLength(8000)]
        public virtual string Passageiros { get; set; }
        [MaxLength(15)]
        public virtual string Cracha { get; set; }
        public virtual DateTime DataHoraChegou { get; set; }
        public virtual DateTime DataHoraSaiu { get; set; }
        public virtual int CodigoCartao { get; set; }
        public virtual int CodigoPrevisaoSCond { get; set; }
        [MaxLength(15)]
        public virtual string Bloco { get; set; }
        public virtual int IDScondUnidade { get; set; }
        public virtual int IDScondBloco { get; set; }
        public virtual int CodigoPessoaVisitada { get; set; }
        [MaxLength(10)]
        public virtual string StatusCatraca { get; set; }
        [MaxLength(15)]
        public virtual string QrCodeVisitante { get; set; }
        /// <summary>
        /// NotMapped keeps this out of the table, so a visit read from the database has
        /// NomeVisitante null until code sets it.
        /// </summary>
        [NotMapped]
        public virtual string NomeVisitante { get; set; }
        /// <summary>
        /// Neither constructor here sets this field, so it starts at 0.
        /// </summary>
        public virtual int CodigoPessoaAutorizado { get; set; }


        /// <summary>
        /// Both timestamps start at 2000-01-01 through Convert.ToDateTime, which parses with the
        /// current culture. Bloco, the IDScond fields, CodigoPrevisaoSCond and CodigoPessoaVisitada
        /// are not set, so they stay null or 0.
        /// </summary>
        public APL_VisitaDTO()
        {
            CodigoVisita = 0;
            CodigoCliente = 0;
            CodigoVisitante = 0;
            CodigoVeiculo = 0;
            Status = "A";
            Movito = "VISITA";
            UnidadeVisitada = "";
            PessoaVisitada = "";
            LiberadoPor = "";
            ContemVeiculo = false;
            TipoVeiculo = "CARRO";
            Placa = "";
            Veiculo = "";
            Cor = "";
            Passageiros = "";
            Cracha = "";
            DataHoraChegou = Convert.ToDateTime("2000-01-01");
            DataHoraSaiu = Convert.ToDateTime("2000-01-01");
            CodigoCartao = 0;
            StatusCatraca = "N";
            QrCodeVisitante = "";
        }

        /// <summary>
        /// Opens a visit at construction time with the exit left at 2000-01-01. Unit fields fill
        /// Bloco, the ids, UnidadeVisitada and PessoaVisitada (both get the unit name), and the
        /// invitation supplies the visited person and CodigoPrevisaoSCond. CodigoCliente is set to
        /// 0, not taken from the unit. StatusCatraca and QrCodeVisitante are not set here, so they
        /// stay null rather than "N" and empty as in the default constructor.
        /// </summary>
        public APL_VisitaDTO(APL_ConviteDTO pConvite, APL_UnidadeDTO unidade, APL_VisitanteDTO visitante)
        {
            Bloco = unidade.Bloco;
            CodigoCartao = 0;
            CodigoCliente = 0;
            CodigoPessoaVisitada = pConvite.CodigoPessoa;
            CodigoPrevisaoSCond = pConvite.CodigoVisita;
            CodigoVeiculo = 0;
            CodigoVisita = 0;
            CodigoVisitante = visitante.CodigoVisitante;
            ContemVeiculo = false;
            Cor = "";
            Cracha = "";
            DataHoraChegou = DateTime.Now;
            DataHoraSaiu = Convert.ToDateTime("2000-01-01");
            IDScondBloco = unidade.IDScondBloco;
            IDScondUnidade = unidade.IDScond;
            LiberadoPor = "";
            // string.Contains is ordinal and case-sensitive: a TipoConvite of "VISITA_X" gives
            // "VISITA", while "visita" or any other text gives "SERVIÇO"; a null TipoConvite
            // throws.
            Movito = pConvite.TipoConvite.Contains("VISITA") ? "VISITA" : "SERVIÇO";
            Passageiros = "";
            PessoaVisitada = unidade.Unidade;
            Placa = "";
            Status = "A";
            TipoVeiculo = "CARRO";
            UnidadeVisitada = unidade.Unidade;
            Veiculo = "";
        }

        /// <summary>
        /// All unsaved visits hold CodigoVisita 0 and therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_VisitaDTO;
            return dTO != null &&
                   this.CodigoVisita == dTO.CodigoVisita;
        }

        public override int GetHashCode()
        {
            return -985506524 + this.CodigoVisita.GetHashCode();
        }
    }

    /// <summary>
    /// Plain report shape with no table mapping or base class; it copies a visit's values at
    /// construction and keeps no link back to the visit.
    /// </summary>
    public class APL_VisitaRelatorioDTO
    {
        public string NomeVisitante { get; set; }
        public string Documento { get; set; }
        public string Empresa { get; set; }
        public string Bloco { get; set; }
        public int CodigoCartao { get; set; }
        public int CodigoCliente { get; set; }
        public int CodigoPessoaVisitada { get; set; }
        public int CodigoPrevisaoSCond { get; set; }
        public int CodigoVeiculo { get; set; }
        public int CodigoVisita { get; set; }
        public int CodigoVisitante { get; set; }
        public bool ContemVeiculo { get; set; }
        public string Cor { get; set; }
        public string Cracha { get; set; }
        public DateTime DataHoraChegou { get; set; }
        public DateTime DataHoraSaiu { get; set; }
        public int IDScondBloco { get; set; }
        public int IDScondUnidade { get; set; }
        public string LiberadoPor { get; set; }
        public string Movito { get; set; }
        public string Passageiros { get; set; }
        public string PessoaVisitada { get; set; }
        public string Placa { get; set; }
        public string Status { get; set; }
        public string TipoVeiculo { get; set; }
        public string UnidadeVisitada { get; set; }
        public string Veiculo { get; set; }
        /// <summary>
        /// Neither constructor copies CodigoPessoaAutorizado from the visit, so it stays 0.
        /// </summary>
        public int CodigoPessoaAutorizado { get; set; }
        public bool Carona { get; set; }
        /// <summary>
        /// Takes name, document and company from a visitor record; Carona is always false on this
        /// path.
        /// </summary>
        public APL_VisitaRelatorioDTO(APL_VisitaDTO visita,APL_VisitanteDTO visitante)
        {
            NomeVisitante = visitante.Nome;
            Documento = visitante.Documento;
            Empresa = visitante.Empresa;
            Bloco = visita.Bloco;
            CodigoCartao = visita.CodigoCartao;
            CodigoCliente = visita.CodigoCliente;
            CodigoPessoaVisitada = visita.CodigoPessoaVisitada;
            CodigoPrevisaoSCond = visita.CodigoPrevisaoSCond;
            CodigoVeiculo = visita.CodigoVeiculo;
            CodigoVisita = visita.CodigoVisita;
            CodigoVisitante = visita.CodigoVisitante;
            ContemVeiculo = visita.ContemVeiculo;
            Cor = visita.Cor;
            Cracha = visita.Cracha;
            DataHoraChegou = visita.DataHoraChegou;
            DataHoraSaiu = visita.DataHoraSaiu;
            IDScondBloco = visita.IDScondBloco;
            IDScondUnidade = visita.IDScondUnidade;
            LiberadoPor = visita.LiberadoPor;
            Movito = visita.Movito;
            Passageiros = visita.Passageiros;
            PessoaVisitada = visita.PessoaVisitada;
            Placa = visita.Placa;
            Status = visita.Status;
            TipoVeiculo = visita.TipoVeiculo;
            UnidadeVisitada = visita.UnidadeVisitada;
            Veiculo = visita.Veiculo;
            Carona = false;
        }
        /// <summary>
        /// Takes the name from a person record and uses RG as Documento; Empresa stays null, and
        /// Carona reflects the person's UtilizaCarona.
        /// </summary>
        public APL_VisitaRelatorioDTO(APL_VisitaDTO visita, APL_PessoaDTO visitante)
        {
            NomeVisitante = visitante.Nome;
            Documento = visitante.RG;
            Bloco = visita.Bloco;
            CodigoCartao = visita.CodigoCartao;
            CodigoCliente = visita.CodigoCliente;
            CodigoPessoaVisitada = visita.CodigoPessoaVisitada;
            CodigoPrevisaoSCond = visita.CodigoPrevisaoSCond;
            CodigoVeiculo = visita.CodigoVeiculo;
            CodigoVisita = visita.CodigoVisita;
            CodigoVisitante = visita.CodigoVisitante;
            ContemVeiculo = visita.ContemVeiculo;
            Cor = visita.Cor;
            Cracha = visita.Cracha;
            DataHoraChegou = visita.DataHoraChegou;
            DataHoraSaiu = visita.DataHoraSaiu;
            IDScondBloco = visita.IDScondBloco;
            IDScondUnidade = visita.IDScondUnidade;
            LiberadoPor = visita.LiberadoPor;
            Movito = visita.Movito;
            Passageiros = visita.Passageiros;
            PessoaVisitada = visita.PessoaVisitada;
            Placa = visita.Placa;
            Status = visita.Status;
            TipoVeiculo = visita.TipoVeiculo;
            UnidadeVisitada = visita.UnidadeVisitada;
            Veiculo = visita.Veiculo;
            Carona = visitante.UtilizaCarona;
        }
    }
}
