/*
 * Reads invitations, either by code or by a date range combined with a set of allowed status
 * values.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Acesso.DataAccess
{
    public class APL_ConviteDAO : DataObject<APL_ConviteDTO>
    {
        /// <summary>
        /// Overrides the inherited lookup with a query on CodigoConvite. id must be a boxed int,
        /// since the unboxing cast throws for any other type.
        /// </summary>
        public override APL_ConviteDTO retornaPorCodigo(Object id)
        {
            return Sessao.QueryOver<APL_ConviteDTO>()
                .Where (w => w.CodigoConvite == (int)id).SingleOrDefault();
        }

        /// <summary>
        /// The date bounds on DataConvite are inclusive. Status must be one of the values passed
        /// in, and callers may list any number of them.
        /// </summary>
        public List<APL_ConviteDTO> retornaListaPorDataEStatus (DateTime inicio, DateTime fim, params string[] status)
        {
            return Sessao.QueryOver<APL_ConviteDTO>().Where(w => w.DataConvite >= inicio)
                .And(a => a.DataConvite <= fim)
                .AndRestrictionOn(a => a.Status).IsIn(status)
                .List().ToList();
        }
    }
}
