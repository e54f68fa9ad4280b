/*
 * Maps one networked device row holding a client code, a description, a host, integration and web
 * ports kept as strings of up to five characters, an access password and a collection-point flag.
 * There is no constructor, so every string starts as null.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_IdemiaMorpho")]
    public class PRO_IdemiaMorphoDTO : BaseClasse
    {

        #region PROPRIEDADES
        /// <summary>
        /// The database assigns this identity value, so it reads 0 until the row is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }
        public virtual int CodigoCliente { get; set; }
        [MaxLength(200)]
        public virtual string Descricao { get; set; }
        [MaxLength(200)]
        public virtual string Host { get; set; }
        [MaxLength(5)]
        public virtual string PortaIntegracao { get; set; }
        [MaxLength(5)]
        public virtual string PortaWeb { get; set; }
        [MaxLength(10)]
        public virtual string SenhaAcesso { get; set; }
        public virtual bool PontoDeColeta { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_IdemiaMorphoDTO;
            // Only Codigo is compared; GetHashCode uses the same key, so hashed collections agree
            // with Equals.
            return objeto != null && Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
        #endregion

    }

}
