/*
 * Maps the APL_Veiculo table, where each row is a vehicle registered to a client and unit, with
 * make, model, colour, plate, type and block. It also holds route, image and person codes plus an
 * access-validity window. The constructor opens that window at construction time, and equality
 * uses the generated CodigoVeiculo.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Veiculo")]
    public class APL_VeiculoDTO : BaseClasse
    {
        /// <summary>
        /// Sets a default access window starting now and ending ten years later; DateTime.Now is
        /// read twice, so the end is based on a slightly later instant than the start.
        /// </summary>
        public APL_VeiculoDTO() {
            ValidadeAcessoInicial =  DateTime.Now;
            ValidadeAcessoFinal = DateTime.Now.AddYears(10);

        }
        

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoVeiculo { get; set; }
        public virtual int CodigoCliente { get; set; }
        [MaxLength(10)]
        public virtual string Unidade { get; set; }
        [MaxLength(50)]
        public virtual string Marca { get; set; }
        [MaxLength(50)]
        public virtual string Modelo { get; set; }
        [MaxLength(50)]
        public virtual string Cor { get; set; }
        [MaxLength(10)]
        public virtual string Placa { get; set; }
        public virtual int CodigoImagem { get; set; }
        public virtual int CodigoRota { get; set; }
        public virtual int SCondPessoa { get; set; }
        [MaxLength(15)]
        public virtual string TipoVeiculo { get; set; }
        public virtual int IDScondBloco { get; set; }
        [MaxLength(15)]
        public virtual string Bloco { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a saved vehicle may have no window even though new
        /// instances always start with one.
        /// </summary>
        public virtual DateTime? ValidadeAcessoInicial { get; set; }
        public virtual DateTime? ValidadeAcessoFinal { get; set; }
        public virtual int IDScondUnidade { get; set; }

        /// <summary>
        /// Unsaved vehicles all hold CodigoVeiculo 0 and compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_VeiculoDTO;
            return dTO != null &&
                   this.CodigoVeiculo == dTO.CodigoVeiculo;
        }

        public override int GetHashCode()
        {
            return -1671948993 + this.CodigoVeiculo.GetHashCode();
        }
    }
}
