/*
 * Maps relay controller board records to the PRO_PlacaBravas table, with a database-generated key,
 * length limits on text columns, and timestamps that getDate() fills when an insert leaves them
 * out.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_PlacaBravasMap : ClassMapping<PRO_PlacaBravasDTO>
    {
        public PRO_PlacaBravasMap()
        {
            // Native lets NHibernate pick the dialect's key strategy, such as an identity column,
            // so Codigo is known only after the row is inserted.
            Id(key => key.Codigo, key => key.Generator(Generators.Native));

            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.Host, p => p.Length(150));
            Property(p => p.PortaAPI, p => p.Length(5));
            Property(p => p.PortaHttp, p => p.Length(5));
            Property(p => p.DeviceID, p => p.Length(50));
            Property(p => p.Usuario, p => p.Length(50));
            Property(p => p.Senha, p => p.Length(50));
            // Both timestamps stay nullable, so a board that has received nothing can keep
            // UltimoRecebimento null.
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Property(p => p.UltimoRecebimento, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });


            Table("PRO_PlacaBravas");
        }
    }
}
