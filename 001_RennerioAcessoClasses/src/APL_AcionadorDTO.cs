/*
 * Maps the APL_Acionador table: a client's entry with an equipment type, a relay number, an
 * address and two enable flags. The constructor fills every column with a default, and equality
 * goes by CodigoAcionador alone.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Acionador")]
    public class APL_AcionadorDTO : BaseClasse
    {
        public APL_AcionadorDTO()
        {
            CodigoAcionador = 0;
            CodigoCliente = 0;
            Descricao = "";
            // New records start with this equipment type and relay 1 rather than empty values, so
            // a caller that sets nothing else still gets these two.
            TipoEquipamento = "Linear - Controladora Ethernet I & II";
            Rele = 1;
            Endereco = 0;
            CodigoEquipamento = 0;
            TipoEndereco = "";
            // Both Habilita flags start false, so a new entry enables neither until the caller
            // sets them.
            HabilitaMorador = false;
            HabilitaVisitante = false;
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoAcionador { get; set; }

        public virtual int CodigoCliente { get; set; }

        [MaxLength(200)]
        public virtual string Descricao { get; set; }

        [MaxLength(150)]
        public virtual string TipoEquipamento { get; set; }

        public virtual int CodigoEquipamento { get; set; }

        public virtual int Rele { get; set; }

        public virtual int Endereco { get; set; }

        [MaxLength(20)]
        public virtual string TipoEndereco { get; set; }

        public virtual bool HabilitaMorador { get; set; }
        
        public virtual bool HabilitaVisitante { get; set; }

        /// <summary>
        /// Compares only the identity key, so two unsaved entries still at 0 are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_AcionadorDTO;
            return dTO != null &&
                   CodigoAcionador == dTO.CodigoAcionador;
        }

        public override int GetHashCode()
        {
            return 935380600 + CodigoAcionador.GetHashCode();
        }
    }
}
