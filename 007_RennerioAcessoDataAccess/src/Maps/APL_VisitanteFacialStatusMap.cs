/*
 * Maps each status that a face reader reports for a registered visitor onto the
 * APL_VisitanteFacialStatus table. Each row points back to the registration, the visitor, the
 * visit and the reader by code.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VisitanteFacialStatusMap : BaseMap<APL_VisitanteFacialStatusDTO>
    {
        public APL_VisitanteFacialStatusMap()
        {
            // The table name can come before the key and properties because the mapper collects
            // every setting in the constructor before it builds the mapping.
            Table("APL_VisitanteFacialStatus");

            Id(key => key.Codigo, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoVisitanteFacial, p => { p.NotNullable(true); });
            Property(p => p.CodigoVisitante, p => { p.NotNullable(true); });
            // Every column here is NOT NULL, and CodigoVisita is the only one that also gets a
            // schema default of 0.
            Property(p => p.CodigoVisita, p => { p.NotNullable(true); p.Column(c => c.Default(0)); });
            Property(p => p.CodigoLeitorFacial, p => { p.NotNullable(true); });
            Property(p => p.DescricaoLeitorFacial, p => { p.Column(c => c.Length(500)); p.NotNullable(true); });
            Property(p => p.Status, p => { p.Column(c => c.Length(100)); p.NotNullable(true); });
            Property(p => p.Log, p => { p.Column(c => c.Length(5000)); p.NotNullable(true); });
        }
    }
}
