/*
 * Maps APL_VisitanteFacialDTO onto the APL_VisitanteFacial table. The constructor declares a
 * database-generated int key, then each column with its length or default, and names the table
 * last.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VisitanteFacialMap : BaseMap<APL_VisitanteFacialDTO>
    {
        #region Construtors

        public APL_VisitanteFacialMap()
        {
            Id<int>(key => key.Codigo, key => key.Generator(Generators.Native));
            Property<int>(p => p.CodigoVisitante);
            Property<int>(p => p.CodigoVisita);
            Property<string>(p => p.CodigoFacialVisitante, p => p.Length(50));
            Property<string>(p => p.Status, p => p.Length(100));
            Property<DateTime>(p => p.DataVisita, p =>
            {
                // getDate() is SQL text run by the server, so DataVisita defaults to the server's
                // clock rather than the application's.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property<string>(p => p.Log, p => p.Length(4000));

            Table("APL_VisitanteFacial");
        }

        #endregion
    }
}
