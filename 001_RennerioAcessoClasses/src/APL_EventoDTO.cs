/*
 * Maps the APL_Evento table: a logged access event with client, unit, equipment type and
 * description, person, time, reader, image and an event type code. The constructor fills every
 * column, so no string starts null and the numbers start at 0. Equality goes by CodigoEvento.
 */
using Rennerio.Acesso.Framework;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Rennerio.Acesso.Classes.Base;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_Evento")]
    public class APL_EventoDTO : BaseClasse
    {
        public APL_EventoDTO()
        {
            CodigoEvento            = 0;
            CodigoCliente           = 0;
            Unidade                 = "";
            TipoEquipamento         = "";
            CodigoEquipamento       = 0;
            DescricaoEquipamento    = "";
            CodigoPessoa            = 0;
            NomePessoa              = "";
            // DataHora starts at a fixed placeholder date, not the current time, so the caller
            // must set the real event time.
            DataHora                = Convert.ToDateTime("2000-01-01");
            Observacao              = "";
            CodigoImagem            = 0;
            // TipoEvento defaults to "E130" when the caller sets no other type.
            TipoEvento              = "E130";
            Leitora                 = "";
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int      CodigoEvento                    { get; set; }

        public virtual int      CodigoCliente                   { get; set; }

        [MaxLength(10)]
        public virtual string   Unidade                         { get; set; }

        [MaxLength(150)]
        public virtual string   TipoEquipamento                 { get; set; }

        public virtual int      CodigoEquipamento               { get; set; }

        [MaxLength(250)]
        public virtual string   DescricaoEquipamento            { get; set; }

        public virtual int      CodigoPessoa                    { get; set; }

        [MaxLength(250)]
        public virtual string   NomePessoa                      { get; set; }

        public virtual DateTime DataHora                        { get; set; }

        [MaxLength(500)]
        public virtual string   Observacao                      { get; set; }

        public virtual int      CodigoImagem                    { get; set; }

        [MaxLength(10)]
        public virtual string   TipoEvento                      { get; set; }

        /// <summary>
        /// Leitora has no MaxLength, unlike the other strings in this entity.
        /// </summary>
        public virtual string   Leitora                         { get; set; }
        
        /// <summary>
        /// Compares only CodigoEvento, so two unsaved events still at 0 are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_EventoDTO;
            return dTO != null &&
                   CodigoEvento == dTO.CodigoEvento;
        }

        public override int GetHashCode()
        {
            return 324601799 + CodigoEvento.GetHashCode();
        }
    }
}
