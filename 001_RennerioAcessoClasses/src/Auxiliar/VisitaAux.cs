/*
 * Builds one flat visit view that merges a visit record with whoever made the visit, either a
 * visitor record or a person record. Both filling constructors copy the same visit fields and
 * differ only in where the name, document and codes come from. The visitor form fills
 * CodigoVisitante and sets CodigoPessoaAutorizado to 0; the person form does the reverse. The
 * parameterless constructor leaves every property at its default so it can be filled one property
 * at a time.
 */
using Rennerio.Acesso.Classes.Base;
using Newtonsoft.Json;
using System;

namespace Rennerio.Acesso.Classes.Auxiliar
{
    public class VisitaAux
    {
        /// <summary>
        /// pVisita must not be null. pVisitante may be null, in which case RG and NomeVisitante
        /// stay null and CodigoVisitante is 0.
        /// </summary>
        public VisitaAux(APL_VisitaDTO pVisita, APL_VisitanteDTO pVisitante)
        {
            CodigoVisita = pVisita.CodigoVisita;
            CodigoCartao =  pVisita.CodigoCartao;
            CodigoCliente = pVisita.CodigoCliente;
            CodigoPessoaVisitada =  pVisita.CodigoPessoaVisitada;
            Placa = pVisita.Placa;
            CodigoVeiculo = pVisita.CodigoVeiculo;
            Status = pVisita.Status;
            Movito = pVisita.Movito;
            Bloco = pVisita.Bloco;
            UnidadeVisitada = pVisita.UnidadeVisitada;
            LiberadoPor =  pVisita.LiberadoPor;
            ContemVeiculo = pVisita.ContemVeiculo;
            TipoVeiculo =  pVisita.TipoVeiculo;
            Veiculo =  pVisita.Veiculo;
            Cor = pVisita.Cor;
            Passageiros =  pVisita.Passageiros;
            Cracha = pVisita.Cracha;
            DataHoraChegou =  pVisita.DataHoraChegou;
            DataHoraSaiu =  pVisita.DataHoraSaiu;
            // RG takes the visitor's Documento value here.
            RG =  pVisitante != null? pVisitante.Documento:  null;
            CodigoVisitante =  pVisitante != null? pVisitante.CodigoVisitante:  0;
            NomeVisitante =  pVisitante != null? pVisitante.Nome:  null;
            QrCodeVisitante = pVisita.QrCodeVisitante;
            CodigoPessoaAutorizado = 0;
            PessoaVisitada =  pVisita.PessoaVisitada;

        }

        /// <summary>
        /// Both arguments are dereferenced without checks, so neither may be null.
        /// </summary>
        public VisitaAux(APL_VisitaDTO pVisita, APL_PessoaDTO pVisitante)
        {
            CodigoVisita =  pVisita.CodigoVisita;
            CodigoCartao =  pVisita.CodigoCartao;
            CodigoCliente =  pVisita.CodigoCliente;
            CodigoPessoaVisitada =  pVisita.CodigoPessoaVisitada;
            Placa =  pVisita.Placa;
            CodigoVeiculo =  pVisita.CodigoVeiculo;
            Status =  pVisita.Status;
            Movito =  pVisita.Movito;
            Bloco =  pVisita.Bloco;
            UnidadeVisitada =  pVisita.UnidadeVisitada;
            LiberadoPor =  pVisita.LiberadoPor;
            ContemVeiculo =  pVisita.ContemVeiculo;
            TipoVeiculo =  pVisita.TipoVeiculo;
            Veiculo =  pVisita.Veiculo;
            Cor =  pVisita.Cor;
            Passageiros =  pVisita.Passageiros;
            Cracha =  pVisita.Cracha;
            DataHoraChegou =  pVisita.DataHoraChegou;
            DataHoraSaiu =  pVisita.DataHoraSaiu;
            // Falls back from the person's RG to the CPF, then to an empty string, so RG is never
            // null here. For example, an empty RG with a CPF set gives the CPF.
            RG = !string.IsNullOrEmpty(pVisitante.RG) ? pVisitante.RG : (!string.IsNullOrEmpty(pVisitante.CPF) ? pVisitante.CPF : "");
            // CodigoVisitante stays 0 because the source is a person, whose code goes to
            // CodigoPessoaAutorizado instead.
            CodigoVisitante =  0;
            CodigoPessoaAutorizado =  pVisitante.CodigoPessoa;
            NomeVisitante =  pVisitante.Nome;
            QrCodeVisitante =  pVisita.QrCodeVisitante;
            PessoaVisitada = pVisita.PessoaVisitada;

        }

        public VisitaAux() { }

        public int CodigoVisita { get; set; }
        public int CodigoCliente { get; set; }
        public int CodigoVisitante { get; set; }

        public int CodigoVeiculo { get; set; }
        public string Status { get; set; }
        public string Movito { get; set; }
        public string UnidadeVisitada { get; set; }
        public string PessoaVisitada { get; set; }
        public string LiberadoPor { get; set; }
        public bool ContemVeiculo { get; set; }
        public string TipoVeiculo { get; set; }
        public string Placa { get; set; }
        public string Veiculo { get; set; }
        public string Cor { get; set; }
        public string Passageiros { get; set; }
        public string Cracha { get; set; }
        public DateTime DataHoraChegou { get; set; }
        public DateTime DataHoraSaiu { get; set; }
        public int CodigoCartao { get; set; }
        /// <summary>
        /// CodigoPrevisaoSCond, IDScondUnidade, IDScondBloco and StatusCatraca are set by neither
        /// constructor, so they stay 0 or null until assigned.
        /// </summary>
        public int CodigoPrevisaoSCond { get; set; }
        public string Bloco { get; set; }
        public int IDScondUnidade { get; set; }
        public int IDScondBloco { get; set; }
        public int CodigoPessoaVisitada { get; set; }
        public string StatusCatraca { get; set; }
        public string QrCodeVisitante { get; set; }
        public string NomeVisitante { get; set; }
        public int CodigoPessoaAutorizado { get; set; }

        public string RG { get; set; }
    }
}
