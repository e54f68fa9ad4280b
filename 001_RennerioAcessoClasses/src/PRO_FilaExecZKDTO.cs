/*
 * Maps one row of a command queue table: a command text aimed at one client's equipment, the
 * response text, a short status and the times it was generated and sent. Equality and hashing both
 * rest on the Codigo key alone, so collections treat rows with the same key as one entry.
 */
using Rennerio.Acesso.Classes.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_FilaExecZK")]
    public class PRO_FilaExecZKDTO : BaseClasse
    {
        public PRO_FilaExecZKDTO() {
                Codigo = 0;
                CodigoCliente = 0;
                CodigoEquipamento = 0;
                Status = "";
                Cmd = "";
                CmdResponse = "";
                // Both timestamps take the local clock at construction, so a fresh entry shows
                // equal send and generation times until one is overwritten.
                DataHoraEnvio = DateTime.Now;
                DataHoraGerou = DateTime.Now;
            }

        #region PROPRIEDADES
        [Key]
        public virtual int Codigo { get; set; }

        public virtual int CodigoCliente { get; set; }

        public virtual int CodigoEquipamento { get; set; }

        [MaxLength(20)]
        public virtual string Status { get; set; }

        /// <summary>
        /// A limit of int.MaxValue leaves command and response text effectively unbounded for
        /// validation.
        /// </summary>
        [MaxLength(int.MaxValue)]
        public virtual string Cmd { get; set; }

        [MaxLength(int.MaxValue)]
        public virtual string CmdResponse { get; set; }

        public virtual DateTime DataHoraGerou { get; set; }

        public virtual DateTime DataHoraEnvio { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_FilaExecZKDTO;
            // Only Codigo is compared, so two new entries both still at 0 count as equal whatever
            // their command.
            return objeto != null && Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            // Adds a fixed offset to the key's hash, which for an int is the value itself: Codigo
            // 5 gives 1745598371.
            return 1745598366 + Codigo.GetHashCode();
        }
        #endregion

    }

}
