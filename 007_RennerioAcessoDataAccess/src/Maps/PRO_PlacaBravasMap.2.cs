using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_PlacaBravasMap : ClassMapping<PRO_PlacaBravasDTO>
    {
        public PRO_PlacaBravasMap()
        {
            Id(key => key.Codigo, key => key.Generator(Generators.Native));

            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.Host, p => p.Length(150));
            Property(p => p.PortaAPI, p => p.Length(5));
            Property(p => p.PortaHttp, p => p.Length(5));
            Property(p => p.DeviceID, p => p.Length(50));
            Property(p => p.Usuario, p => p.Length(50));
            Property(p => p.Senha, p => p.Length(50));
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Property(p => p.UltimoRecebimento, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });

            Table("PRO_PlacaBravas");
        }
    }
}
