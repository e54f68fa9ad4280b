/*
 * Maps the guard-module entity to the PRO_LinearModuloGuarita table. Its columns are a smaller set
 * of the Ethernet board's columns, with the same lengths and the same dated, non-nullable
 * UltimoEvento column.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_LinearModuloGuaritaMap : BaseMap<PRO_LinearModuloGuaritaDTO>
    {
        public PRO_LinearModuloGuaritaMap()
        {
            // The module code is generated natively by the database and is what receptor rows
            // refer to.
            Id(key => key.CodigoModulo, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => { p.Length(150); });            
            Property(p => p.Host, p => { p.Length(150); });
            Property(p => p.PortaTCP1, p => { p.Length(5); });
            Property(p => p.PortaTCP2, p => { p.Length(5); });
            Property(p => p.ContactIDPanico, p => { p.Length(10); });
            Property(p => p.PortaWeb, p => { p.Length(5); });
            Property(p => p.UltimoEvento, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Table("PRO_LinearModuloGuarita");
        }
    }
}
