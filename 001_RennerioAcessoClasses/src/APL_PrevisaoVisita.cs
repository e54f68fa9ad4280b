/*
 * Maps a row of APL_PrevisaoVisita describing a visit window: a date range, a daily time range and
 * seven weekday flags, plus a nested visitante object. Attributes split the properties between
 * storage and serialization. codigoVisitante and status are table columns that Newtonsoft JSON
 * skips, while Visitante appears in JSON but has no column. Equality on this class rests on id
 * alone.
 */
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Framework;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_PrevisaoVisita")]
    public class APL_PrevisaoVisitaDTO : BaseClasse
    {
        public APL_PrevisaoVisitaDTO()
        {           
            // Both dates start at UtilMap.dateTimeMin rather than DateTime's default. Both times
            // start at a zero TimeSpan, that is 00:00.
            this.data_inicio = UtilMap.dateTimeMin;
            this.data_fim = UtilMap.dateTimeMin;
            this.hora_inicio = new TimeSpan(0L);
            this.hora_fim = new TimeSpan(0L);
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int id { get; set; }
        /// <summary>
        /// observacao, tipo and Visitante are not set by the constructor and start null.
        /// </summary>
        public virtual string observacao { get; set; }
        public virtual DateTime data_inicio { get; set; }
        public virtual DateTime data_fim { get; set; }
        public virtual TimeSpan hora_inicio { get; set; }
        public virtual TimeSpan hora_fim { get; set; }
        public virtual bool enviar_chave_virtual { get; set; }
        public virtual int responsavel { get; set; }
        public virtual bool acompanhado { get; set; }
        public virtual bool informar_chegada { get; set; }
        public virtual int unidade_id { get; set; }
        public virtual string tipo { get; set; }
        public virtual bool domingo { get; set; }
        public virtual bool segunda { get; set; }
        public virtual bool terca { get; set; }
        public virtual bool quarta { get; set; }
        public virtual bool quinta { get; set; }
        public virtual bool sexta { get; set; }
        public virtual bool sabado { get; set; }

        [JsonIgnore]
        public virtual int codigoVisitante { get; set; }

        [JsonIgnore]
        public virtual string status { get; set; }

        /// <summary>
        /// NotMapped keeps this object out of the table. A value set here is lost on a round trip
        /// through the database unless it is set again after loading.
        /// </summary>
        [NotMapped]
        public virtual visitante Visitante { get; set; }

        /// <summary>
        /// Only id is compared. The visitante class has no override and compares by reference.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dTO = obj as APL_PrevisaoVisitaDTO;
            return dTO != null &&
                   id == dTO.id;
        }

        public override int GetHashCode()
        {
            return 1877310944 + id.GetHashCode();
        }
    }

    /// <summary>
    /// Plain JSON shape of a visitor. id is nullable, so a visitor without one is written with a
    /// null id instead of 0.
    /// </summary>
    public class visitante
    {
        public int? id { get; set; }
        public string nome { get; set; }
        public string sobrenome { get; set; }
        public string telefone { get; set; }
        public string cpf { get; set; }
        public string documento { get; set; }
        public string placa { get; set; }
        public string email { get; set; }
        public string fotoBase64 { get; set; }
    }
}
