/*
 * Maps APT_AcionadorPerfilDTO by code, with a natively generated Codigo key and required
 * CodigoCliente, CodigoAcionador and DataCadastro columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_AcionadorPerfilMap : BaseMap<APT_AcionadorPerfilDTO>
    {
        public APT_AcionadorPerfilMap()
        {
            Id(key => key.Codigo, key => { key.Generator(Generators.Native); key.Column("Codigo"); });

            Property(p => p.CodigoCliente, p => { p.NotNullable(true); });
            Property(p => p.CodigoAcionador, p => { p.NotNullable(true); });
            Property(p => p.Perfil, p => { p.Length(50); });
            Property(p => p.DataCadastro, p =>
            {
                p.NotNullable(true);
                // getDate() is written verbatim as the DDL default, so it only works on a database
                // that has that function, such as SQL Server.
                p.Column(c => c.Default("getDate()"));
            });
        }
    }
}
