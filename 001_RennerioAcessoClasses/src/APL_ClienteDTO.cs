/*
 * Maps the APL_Cliente table, one row per client company, with its names, address, biometric
 * terminal type and a token. The key property is Codigo in code, but its column is CodigoCliente.
 * The key is not generated, so the caller supplies it. Equality goes by Codigo.
 */
using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Cliente")]
    public class APL_ClienteDTO : BaseClasse
    {
        /// <summary>
        /// Codigo Unico da Empresa (Cliente)
        /// </summary>
        [Key, Column("CodigoCliente")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public virtual int Codigo { get; set; }

        /// <summary>
        /// Nome Fantasia da Empresa
        /// </summary>
        [MaxLength(200)]
        public virtual string NomeFantasia { get; set; }

        /// <summary>
        /// Endereço do Cliente
        /// </summary>
        [MaxLength(200)]
        public virtual string Endereco { get; set; }
        
        /// <summary>
        /// Razão Social
        /// </summary>
        [MaxLength(200)]
        public virtual string RazaoSocial { get; set; }

        /// <summary>
        /// Tipo Terminal Biometrico
        /// anviz ou futronic
        /// </summary>
        [MaxLength(200)]
        public virtual string TipoTerminalBiometrico { get; set; }


        /// <summary>
        /// Token has no default. With the parameterless constructor it stays null, and so does
        /// every other string.
        /// </summary>
        [MaxLength(150)]
        public virtual string Token { get; set; }

        public APL_ClienteDTO()
        {
        }

        /// <summary>
        /// Sets only the four descriptive fields, so TipoTerminalBiometrico and Token stay null.
        /// </summary>
        public APL_ClienteDTO(int codigo, string nomeFantasia, string endereco, string razaoSocial)
        {
            Codigo = codigo;
            NomeFantasia = nomeFantasia;
            Endereco = endereco;
            RazaoSocial = razaoSocial;
        }
        
        /// <summary>
        /// Compares only Codigo, the value that the other tables store as CodigoCliente.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_ClienteDTO;
            return dTO != null &&
                   Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
