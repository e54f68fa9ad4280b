/*
 * Maps a door intercom row that declares only its identity key CodigoPorteiro, which both Equals
 * and GetHashCode use.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_PorteiroIP")]
    public class PRO_PorteiroIPDTO : BaseClasse
    {

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoPorteiro { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_PorteiroIPDTO;
            // With only the key declared, two objects at 0 before saving compare equal.
            return objeto != null && CodigoPorteiro == objeto.CodigoPorteiro;
        }

        public override int GetHashCode()
        {
            // CodigoPorteiro 1 hashes to 1196409873.
            return 1196409872 + CodigoPorteiro.GetHashCode();
        }
        #endregion
    }
}
