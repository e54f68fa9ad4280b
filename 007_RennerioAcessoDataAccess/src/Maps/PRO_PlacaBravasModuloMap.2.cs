/*
 * Maps PRO_PlacaBravasModuloDTO onto the PRO_PlacaBravasModulo table with NHibernate
 * mapping-by-code.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_PlacaBravasModuloMap : ClassMapping<PRO_PlacaBravasModuloDTO>
    {
        public PRO_PlacaBravasModuloMap()
        {
            // Native lets the dialect choose identity or sequence, so the database assigns
            // CodigoModulo on insert.
            Id(key => key.CodigoModulo, key => key.Generator(Generators.Native));

            Property(p => p.CodigoCliente);
            Property(p => p.CodigoPlaca);
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.TipoModulo, p => p.Length(150));
            // getDate() becomes the column default in generated schema, and the column stays
            // nullable.
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });

            Table("PRO_PlacaBravasModulo");
        }
    }
}
