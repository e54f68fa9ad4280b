/*
 * Maps one client workstation row with a description, a host or IP string and an integer port,
 * keyed by CodigoPCClient. With no constructor, both strings start as null.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_PCClient")]
    public class PRO_PCClientDTO : BaseClasse
    {

        #region PROPRIEDADES

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPCClient { get; set; }
        [MaxLength(200)]
        public virtual string Descricao { get; set; }
        [MaxLength(100)]
        public virtual string HostIp { get; set; }
        /// <summary>
        /// Stored as an int, unlike the string ports in the device types, so it defaults to 0.
        /// </summary>
        public virtual int Porta { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_PCClientDTO;
            // Compares CodigoPCClient only, so hosts and ports play no part.
            return objeto != null && CodigoPCClient == objeto.CodigoPCClient;
        }
        public override int GetHashCode()
        {
            // CodigoPCClient 7 hashes to 1972287331.
            return 1972287324 + CodigoPCClient.GetHashCode();
        }
        #endregion

    }
}
