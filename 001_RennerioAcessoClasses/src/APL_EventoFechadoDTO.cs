/*
 * Holds a single Codigo that identifies a closed event. It carries no Table or Key attribute.
 */
using Rennerio.Acesso.Classes.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    public class APL_EventoFechadoDTO : BaseClasse
    {                

        /// <summary>
        /// Identidade de evento fechado
        /// </summary>
        public virtual int Codigo { get; set; }

        public APL_EventoFechadoDTO()
        {
        }
    }
}
