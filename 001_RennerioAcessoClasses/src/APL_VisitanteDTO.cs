/*
 * Holds one visitor record mapped to the APL_Visitante table. It carries a generated
 * CodigoVisitante key, client and person codes, name and document, company, phone, a block flag,
 * notes and three image codes. Instances compare and hash by CodigoVisitante alone, so two objects
 * for the same row match however they were loaded.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Visitante")]
    public class APL_VisitanteDTO : BaseClasse
    {
        /// <summary>
        /// Sets every string to empty rather than null and TipoDocumento to "RG", so a new visitor
        /// starts with no null text and with all codes at 0.
        /// </summary>
        public APL_VisitanteDTO()
        {
            CodigoVisitante = 0;
            CodigoImagem = 0;
            CodigoCliente = 0;           
            Nome = "";
            TipoDocumento = "RG";
            Documento = "";
            Empresa = "";
            Telefone = "";
            Bloqueado = false;
            Observacao = "";
            CodigoImagemDocFrente = 0;
            CodigoImagemDocVerso = 0;
            ReportadoCortex = false;
            CodigoPessoa = 0;
        }

        /// <summary>
        /// Identity column: the database assigns the value on insert, so it stays 0 until the row
        /// is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int CodigoVisitante { get; set; }        

        public virtual int CodigoCliente { get; set; }
        public virtual int CodigoPessoa { get; set; }

        [MaxLength(250)]
        public virtual string Nome { get; set; }

        [MaxLength(10)]
        public virtual string TipoDocumento { get; set; }

        [MaxLength(30)]
        public virtual string Documento { get; set; }

        public virtual int CodigoImagem { get; set; }

        [MaxLength(300)]
        public virtual string Empresa { get; set; }

        [MaxLength(30)]
        public virtual string Telefone { get; set; }

        public virtual bool Bloqueado { get; set; }

        [MaxLength(8000)]
        public virtual string Observacao { get; set; }

        public virtual int CodigoImagemDocFrente { get; set; }

        public virtual int CodigoImagemDocVerso { get; set; }
        public virtual bool ReportadoCortex { get; set; }

        /// <summary>
        /// Equality looks only at CodigoVisitante, so two unsaved visitors that both have key 0 are
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            APL_VisitanteDTO objeto = obj as APL_VisitanteDTO;
            if (objeto == null)
                return false;

            return this.CodigoVisitante == objeto.CodigoVisitante;
        }

        /// <summary>
        /// Derived from the key so that it agrees with Equals. Changing CodigoVisitante while the
        /// object is in a hash set or used as a dictionary key makes it impossible to find there.
        /// </summary>
        public override int GetHashCode()
        {
            return 1051769289 + CodigoVisitante.GetHashCode();
        }
    }
}
