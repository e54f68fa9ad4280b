/*
 * Maps web access tokens to WEB_Token, storing the token text, the target IP, and the activation
 * and expiry times, keyed by a database-generated CodigoToken.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class WEB_TokenMap : BaseMap<WEB_TokenDTO>
    {
        public WEB_TokenMap()
        {
            Id(key => key.CodigoToken, key => key.Generator(Generators.Native));

            Property(p => p.Token, p => p.Length(100));
            // Both times reject nulls and default to the insert time, so omitting both leaves
            // expiry equal to activation.
            Property(p => p.DataHoraAtivado, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraExpiracao, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.IPDestino, p => p.Length(50));

            Table("WEB_Token");
        }
    }
}
