/*
 * Maps the template DTO onto table APL_Template. Client, unit and type are assigned-value keys
 * declared through Id calls nested in their property customizers. CodigoTemplate is a top-level
 * database-generated key, and the two template text columns are stored as varchar(MAX).
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_TemplateMap : BaseMap<APL_TemplateDTO>
    {
        public APL_TemplateMap()
        {
            Property(p => p.CodigoCliente, p =>
            {
                Id(key => key.CodigoCliente, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    key.Column("CodigoCliente");
                });
            });

            Property(p => p.Unidade, p =>
            {
                Id(key => key.Unidade, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    // p is the outer Unidade property mapper, so the 10-character limit applies to
                    // it when this nested customizer runs.
                    p.Length(10);
                    key.Column("Unidade");
                });
            });

            Property(p => p.Tipo, p =>
            {
                Id(key => key.Tipo, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    p.Length(30);
                    key.Column("Tipo");
                });
            });

            // This Id is declared directly in the constructor, so it is registered at
            // construction, unlike the nested ones; Native leaves its value to the database.
            Id(key => key.CodigoTemplate, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });


            Property(p => p.IDBiometria);
            Property(p => p.IDTemplate);
            // varchar(MAX) replaces NHibernate's default bounded string length, so long template
            // text fits in the column.
            Property(p => p.Template, p => p.Column(x => x.SqlType("varchar(MAX)")));
            Property(p => p.TemplateAux, p => p.Column(x => x.SqlType("varchar(MAX)")));
            Property(p => p.Dedo, p => p.Length(20));
            Property(p => p.Panico);

            Table("APL_Template");
        }
    }
}
