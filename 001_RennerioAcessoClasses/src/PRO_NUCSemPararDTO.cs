/*
 * Maps one network unit row with a host, port, credentials, a separate external client code and a
 * registration time. Unlike most of these types it does not derive from BaseClasse, and equality
 * and hashing rest on Codigo alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("PRO_NUCSemParar")]
    public class PRO_NUCSemPararDTO
    {
        public PRO_NUCSemPararDTO()
            {
                Codigo = 0;
                CodigoCliente = 0;
                Descricao = string.Empty;
                Host = string.Empty;
                Porta = string.Empty;
                Usuario = string.Empty;
                Senha = string.Empty;
                CodClienteSemParar = 0;
                // Registration time is taken from the local clock when the object is built, not
                // when the row is saved.
                DataCadastro = DateTime.Now;
            }

        #region PROPRIEDADES
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo { get; set; }
        public virtual int CodigoCliente { get; set; }

        [MaxLength(50)]
        public virtual string Descricao { get; set; }

        /// <summary>
        /// This port allows 50 characters, unlike the five-character ports in the other device
        /// types.
        /// </summary>
        [MaxLength(50)]
        public virtual string Porta { get; set; }

        [MaxLength(50)]

        public virtual string Usuario { get; set; }

        [MaxLength(50)]

        public virtual string Senha { get; set; }

        [MaxLength(200)]

        public virtual string Host { get; set; }

        /// <summary>
        /// Kept apart from CodigoCliente, so the two client numbers can differ for the same row.
        /// </summary>
        public virtual int CodClienteSemParar { get; set; }

        public virtual DateTime DataCadastro { get; set; }
        #endregion

        #region SOBRECARGA
        public override bool Equals(object obj)
        {
            var objeto = obj as PRO_NUCSemPararDTO;
            // Two instances with the same Codigo are equal even when hosts or credentials differ.
            return objeto != null && Codigo == objeto.Codigo;
        }

        public override int GetHashCode()
        {
            // Shares offset 1745598366 with several other types; Equals still tells them apart
            // because it checks the type first.
            return 1745598366 + Codigo.GetHashCode();
        }
        #endregion

    }
}
