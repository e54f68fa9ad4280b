/*
 * Maps the hand-template DTO onto table APL_TemplateMao. Five key properties are each declared
 * through an Id call placed inside their own property customizer. These are followed by four
 * template slots, finger and format labels of up to 30 characters each, and a panic flag.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_TemplateMaoMap : BaseMap<APL_TemplateMaoDTO>
    {
        public APL_TemplateMaoMap()
        {
            // This Id call runs only when NHibernate invokes the surrounding customizer, not when
            // the constructor runs. Assigned means the caller must set CodigoCliente before
            // saving, and the key is given column Codigo.
            Property(p => p.CodigoCliente, p =>
            {
                Id(key => key.CodigoCliente, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    key.Column("Codigo");
                });
            });

            Property(p => p.Unidade, p =>
            {
                Id(key => key.Unidade, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    key.Column("Codigo");
                    // Here p is the enclosing Unidade property mapper, captured by the closure.
                    // The 10-character limit reaches it only once this Id customizer is invoked.
                    p.Length(10);
                });
            });

            Property(p => p.Tipo, p =>
            {
                Id(key => key.Tipo, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    key.Column("Codigo");
                    p.Length(35);
                });
            });

            Property(p => p.CodigoPessoa, p =>
            {
                Id(key => key.CodigoPessoa, key =>
                {
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
                    key.Column("Codigo");
                });
            });

            Property(p => p.CodigoTemplate, p =>
            {
                Id(key => key.CodigoTemplate, key =>
                {
                    // Unlike the four keys above, CodigoTemplate uses Native, so the database
                    // supplies its value.
                    key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                    key.Column("Codigo");
                });
            });

            // The template columns set no length or SQL type, so their column types come from
            // NHibernate's defaults for the DTO property types.
            Property(p => p.Template1);
            Property(p => p.Template2);
            Property(p => p.Template3);
            Property(p => p.Template4);
            Property(p => p.Dedo1, p => p.Length(30));
            Property(p => p.Dedo2, p => p.Length(30));
            Property(p => p.Dedo3, p => p.Length(30));
            Property(p => p.Dedo4, p => p.Length(30));
            Property(p => p.Format1, p => p.Length(30));
            Property(p => p.Format2, p => p.Length(30));
            Property(p => p.Format3, p => p.Length(30));
            Property(p => p.Format4, p => p.Length(30));
            Property(p => p.Panico);

            Table("APL_TemplateMao");

        }
    }
}
