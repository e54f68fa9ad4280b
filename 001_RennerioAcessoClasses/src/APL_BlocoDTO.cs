using Rennerio.Acesso.Framework;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    /// <summary>
    /// A partir de agora a chave utiliza o campo IDScond
    /// </summary>
    [Table("APL_Bloco")]
    public class APL_BlocoDTO : BaseClasse
    {
        /// <summary>
        /// Codigo da Empresa
        /// </summary>
        
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column(Order = 0)]
        public virtual int      CodigoCliente       { get; set; }                

        /// <summary>
        /// Nome do Bloco
        /// </summary>
        
        [MaxLength(15)]
        public virtual string   Bloco           { get; set; }

        /// <summary>
        /// Código do Bloco no Condominio - Chave de amarração com o Condominio
        /// </summary>

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 1)]
        public virtual int IDScond { get; set; }

        public APL_BlocoDTO(int pCodigoCliente, string pBloco)
        {
            CodigoCliente   = pCodigoCliente;
            Bloco           = pBloco;
        }

        public APL_BlocoDTO()
        {
            CodigoCliente = 0;
            Bloco = "";
        }

        public override bool Equals(object obj)
        {
            var dto = obj as APL_BlocoDTO;
            return dto != null &&
                   CodigoCliente == dto.CodigoCliente &&
                   IDScond == dto.IDScond;
        }

        public override int GetHashCode()
        {
            var hashCode = 342918081;
            hashCode = hashCode * -1521134295 + CodigoCliente.GetHashCode();
            hashCode = hashCode * -1521134295 + IDScond.GetHashCode();
            return hashCode;
        }
    }
}
