/*
 * Maps a visitor's face-recognition registration onto the APL_VisitanteFacial table. It links the
 * registration to a visitor and a visit through code properties rather than mapped associations.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VisitanteFacialMap : BaseMap<APL_VisitanteFacialDTO>
    {
        public APL_VisitanteFacialMap()
        {
            Id(key => key.Codigo, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoVisitante);
            Property(p => p.CodigoVisita);
            Property(p => p.CodigoFacialVisitante, p => { p.Length(50); });
            Property(p => p.Status, p => { p.Length(100); });
            // DataVisita is the only NOT NULL column here, and the schema fills it with getDate()
            // when an insert leaves it out.
            Property(p => p.DataVisita, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.Log, p => { p.Length(4000); });

            Table("APL_VisitanteFacial");
        }
    }
}
