/*
 * Maps the Ethernet board entity to the PRO_LinearEthernet table with NHibernate mapping-by-code.
 * The constructor declares the key, each column with its length, and then the table name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_LinearEthernetMap : BaseMap<PRO_LinearEthernetDTO>
    {
        public PRO_LinearEthernetMap()
        {
            // Native lets the database dialect pick the key strategy, such as identity on SQL
            // Server, so the board code is assigned by the database on insert.
            Id(key => key.CodigoPlaca, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => { p.Length(150); });            
            Property(p => p.Host, p => { p.Length(150); });
            // Five characters is enough for any port number up to 65535 if it is held as text. The
            // same length is used for the other port columns.
            Property(p => p.PortaTCP1, p => { p.Length(5); });
            Property(p => p.PortaTCP2, p => { p.Length(5); });
            Property(p => p.PortaUDP1, p => { p.Length(5); });
            Property(p => p.PortaUDP2, p => { p.Length(5); });
            Property(p => p.PortaWeb, p => { p.Length(5); });
            Property(p => p.ContactIDPanico, p => { p.Length(10); });
            Property(p => p.DescLeitor1, p => { p.Length(150); });
            Property(p => p.DescLeitor2, p => { p.Length(150); });
            Property(p => p.DescLeitor3, p => { p.Length(150); });
            Property(p => p.DescLeitor4, p => { p.Length(150); });
            Property(p => p.Endereco);
            // getDate() is a SQL Server function set as the column default in generated schema.
            // NHibernate still writes this property on insert, so the default only fills rows
            // inserted without the column.
            Property(p => p.UltimoEvento, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.Cofre1);
            Property(p => p.Cofre2);
            Property(p => p.Cofre3);
            Property(p => p.Cofre4);            
            Table("PRO_LinearEthernet");
        }
    }
}
