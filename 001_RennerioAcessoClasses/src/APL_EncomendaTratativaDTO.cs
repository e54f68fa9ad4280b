/*
 * Maps the APL_EncomendaTratativa table: timestamped follow-up notes, each with a title, text,
 * responsible person, user and machine, attached to a parcel through CodigoEncomenda.
 */
using Rennerio.Acesso.Framework;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    /// <summary>
    /// Tratativas das Encomendas.
    /// </summary>
    [Table("APL_EncomendaTratativa")]
    public class APL_EncomendaTratativaDTO : BaseClasse
    {
        public APL_EncomendaTratativaDTO()
        {
            // DataHora takes the local clock time when the object is built.
            DataHora = DateTime.Now;
        }

        //Campos chave
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column(Order = 0)]
        public virtual int Codigo { get; set; }

        /// <summary>
        /// CodigoEncomenda is a plain int and not part of this key, so many notes can point to one
        /// parcel. The parcel's own key also includes client and unit, which are not kept here.
        /// </summary>
        public virtual int      CodigoEncomenda { get; set; }

        public virtual DateTime DataHora        { get; set; }

        [MaxLength(50)]
        public virtual string   Titulo          { get; set; }

        [MaxLength(2000)]
        public virtual string Texto { get; set; }

        [MaxLength(200)]
        public virtual string   Responsavel     { get; set; }

        [MaxLength(50)]
        public virtual string   Usuario         { get; set; }

        [MaxLength(100)]
        public virtual string   Maquina         { get; set; }

        public override bool Equals(object obj)
        {
            var dTO = obj as APL_EncomendaTratativaDTO;
            return dTO != null &&
                   Codigo == dTO.Codigo;
        }

        public override int GetHashCode()
        {
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}
