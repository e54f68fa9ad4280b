/*
 * Maps PRO_IdemiaMorphoDTO onto the PRO_IdemiaMorpho table with NHibernate mapping-by-code: the
 * constructor registers the key, then each persisted property with its column length, and finally
 * the table name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_IdemiaMorphoMap : BaseMap<PRO_IdemiaMorphoDTO>
    {
        public PRO_IdemiaMorphoMap()
        {
            // Codigo is the key, and the Native generator lets the configured dialect choose how
            // the database produces it, so its value comes from the database on insert.
            this.Id(key => key.Codigo, key =>
            key.Generator(NHibernate.Mapping.ByCode.Generators.Native));

            // Properties given no configuration lambda keep NHibernate's default column type and
            // size.
            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Descricao, p =>
            {
                p.Length(200);
            });

            this.Property(p => p.Host, p =>
            {
                p.Length(200);
            });

            this.Property(p => p.PortaIntegracao, p =>
            {
                p.Length(5);
            });

            this.Property(p => p.PortaWeb, p =>
            {
                p.Length(5);
            });

            this.Property(p => p.SenhaAcesso, p =>
            {
                p.Length(10);
            });

            this.Property(p => p.PontoDeColeta);
            this.Table("PRO_IdemiaMorpho");
        }
    }
}
