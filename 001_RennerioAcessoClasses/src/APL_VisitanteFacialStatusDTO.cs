/*
 * Maps a status row of APL_VisitanteFacialStatus that ties a facial entry, visitor, visit and
 * facial reader to a status and log text; instances compare and hash by Codigo.
 */
using Rennerio.Acesso.Classes.Base;
using Rennerio.Acesso.Framework;
using System.ComponentModel.DataAnnotations.Schema;

namespace Rennerio.Acesso.Classes
{
    [Table("APL_VisitanteFacialStatus")]
    public class APL_VisitanteFacialStatusDTO : BaseClasse
    {
        /// <summary>
        /// With no constructor, the int codes start at 0 and the strings, including Status and Log,
        /// start null.
        /// </summary>
        public virtual int Codigo { get; set; }

        public virtual int CodigoVisitanteFacial { get; set; }

        public virtual int CodigoVisitante { get; set; }

        public virtual int CodigoVisita { get; set; }

        public virtual int CodigoLeitorFacial { get; set; }
        public virtual string DescricaoLeitorFacial { get; set; }

        public virtual string Status { get; set; }
        public virtual string Log { get; set; }

        public override bool Equals(object obj)
        {
            APL_VisitanteFacialStatusDTO objeto = obj as APL_VisitanteFacialStatusDTO;
            if (objeto == null)
                return false;

            return this.Codigo == objeto.Codigo;
        }

        /// <summary>
        /// A fixed offset plus the hash of Codigo, matching the Codigo-only Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return -1102847303 + this.Codigo.GetHashCode();
        }
    }
}
