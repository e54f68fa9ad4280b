using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class WEB_TokenMap : BaseMap<WEB_TokenDTO>
    {
        public WEB_TokenMap()
        {
            Id(key => key.CodigoToken, key => key.Generator(Generators.Native));

            Property(p => p.Token, p => p.Length(100));
            Property(p => p.DataHoraAtivado, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraExpiracao, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.IPDestino, p => p.Length(50));

            Table("WEB_Token");
        }
    }
}
