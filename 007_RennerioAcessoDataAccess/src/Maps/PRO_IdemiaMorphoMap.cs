/*
 * Maps one client's fingerprint-terminal settings to table PRO_IdemiaMorpho. NHibernate runs the
 * constructor's mapping calls when it builds its configuration. The key is left for the database
 * to assign on insert.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_IdemiaMorphoMap : BaseMap<PRO_IdemiaMorphoDTO>
    {
        public PRO_IdemiaMorphoMap()
        {
            Id(key => key.Codigo, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => p.Length(200));
            Property(p => p.Host, p => p.Length(200));
            // Five characters hold any port number up to 65535.
            Property(p => p.PortaIntegracao, p => p.Length(5));
            Property(p => p.PortaWeb, p => p.Length(5));
            Property(p => p.SenhaAcesso, p => p.Length(10));
            Property(p => p.PontoDeColeta);

            Table("PRO_IdemiaMorpho");
        }
    }
}
