/*
 * Maps APL_VisitanteFacialStatusDTO onto the APL_VisitanteFacialStatus table. The constructor
 * names the table, declares a database-generated int key, then maps each column. Every property is
 * marked not nullable. In the generated schema, only CodigoVisita also has a default.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VisitanteFacialStatusMap : BaseMap<APL_VisitanteFacialStatusDTO>
    {
        #region Construtors

        public APL_VisitanteFacialStatusMap()
        {
            Table("APL_VisitanteFacialStatus");
            Id<int>(key => key.Codigo, key => key.Generator(Generators.Native));
            Property<int>(p => p.CodigoVisitanteFacial, p =>
            {
                p.NotNullable(true);
            });
            Property<int>(p => p.CodigoVisitante, p =>
            {
                p.NotNullable(true);
            });
            Property<int>(p => p.CodigoVisita, p =>
            {
                p.NotNullable(true);
                // Because of the default 0, the column still gets a value when a row is inserted
                // outside NHibernate without this column.
                p.Column(c => c.Default(0));
            });
            Property<int>(p => p.CodigoLeitorFacial, p =>
            {
                p.NotNullable(true);
            });
            Property<string>(p => p.DescricaoLeitorFacial, p =>
            {
                // Here the length is set through Column, which applies it to the column's
                // generated type.
                p.Column(c => c.Length(500));
                p.NotNullable(true);
            });
            Property<string>(p => p.Status, p =>
            {
                p.Column(c => c.Length(100));
                p.NotNullable(true);
            });
            Property<string>(p => p.Log, p =>
            {
                p.Column(c => c.Length(5000));
                p.NotNullable(true);
            });
        }

        #endregion
    }
}
