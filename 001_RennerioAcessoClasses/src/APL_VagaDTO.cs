/*
 * Maps the APL_Vaga table, where each row describes one parking space for a client: block and unit
 * ids and names, a description, an in-use flag, and the vehicle plate and responsible person
 * linked to it. The constructor starts every string empty and every number 0, and identity rests
 * on the generated Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Vaga")]
    public class APL_VagaDTO : BaseClasse
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }
        public virtual int CodigoCliente { get; set; }
        public virtual int IDBloco { get; set; }
        public virtual int IDUnidade { get; set; }
        [MaxLength(15)]
        public virtual string Bloco { get; set; }
        [MaxLength(10)]
        public virtual string Unidade { get; set; }
        [MaxLength(100)]
        public virtual string Descricao { get; set; }
        public virtual bool EmUso { get; set; }
        public virtual int CodigoVeiculo { get; set; }
        /// <summary>
        /// PlacaVeiculo and Responsavel have no MaxLength, so their column size is left to the
        /// mapping convention.
        /// </summary>
        public virtual string PlacaVeiculo { get; set; }
        public virtual string Responsavel { get; set; }
        
        /// <summary>
        /// Empty strings rather than nulls mean a new space can be saved or displayed without null
        /// checks; Codigo 0 is replaced by the database on insert.
        /// </summary>
        public APL_VagaDTO()
        {
            Codigo = 0;
            CodigoCliente = 0;
            IDBloco = 0;
            IDUnidade = 0;
            Bloco = "";
            Unidade = "";
            Descricao = "";
            EmUso = false;
            CodigoVeiculo = 0;
            PlacaVeiculo = "";
            Responsavel = "";
        }

        /// <summary>
        /// Compares only Codigo, so two unsaved spaces compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_VagaDTO;
            return dTO != null &&
                   this.Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
