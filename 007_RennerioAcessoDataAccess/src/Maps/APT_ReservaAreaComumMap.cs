/*
 * Maps common-area reservation records to the APT_ReservaAreaComum table through NHibernate. It
 * declares a database-generated key, the columns that must be non-null, string lengths and SQL
 * defaults. The constructor registers every setting, and NHibernate reads them when it builds its
 * configuration, so a property left out here is not persisted.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_ReservaAreaComumMap : BaseMap<APT_ReservaAreaComumDTO>
    {
        public APT_ReservaAreaComumMap() : base() {
            Id(
                key => key.Codigo,
                m =>
                {
                    m.Generator(Generators.Native);
                    // The key column name differs from the property name, so queries and generated
                    // schema use this name instead of Codigo.
                    m.Column("CodigoReservaAreaComun");
                }
            );
            Property(p => p.CodigoCliente, p =>
            {
                p.NotNullable(true);
            });
            Property(p => p.NumeroApartamento, p =>
            {
                p.Length(5);
            });
            Property(p => p.DataReserva, p => 
            {
                // getDate() is a SQL Server expression, so this default only works in DDL
                // generated for that database. The same default is repeated for HoraInicial and
                // HoraFinal.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.HoraInicial, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.HoraFinal, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.Observacao, p =>
            {
                p.Length(6550);
            });
            Property(p => p.Aprovado, p =>
            {
                p.Column("Aprovado");
                p.NotNullable(true);
                // Length(1) limits the column to one character in the generated schema.
                p.Length(1);
            });
            Property(p => p.CodigoArea, p =>
            {
                p.NotNullable(true);
            });
            Property(p => p.DescricaoArea, p =>
            {
                p.Length(150);
            });
            Property(p => p.CodigoPeriodo, p =>
            {
                p.NotNullable(true);
            });
            Property(p => p.Periodo, p =>
            {
                p.Length(50);
            });
            Property(p => p.Desaprovado, p =>
            {
                p.NotNullable(true);
            });
            Property(p => p.Motivo, p =>
            {
                p.Length(400);
            });
            Table("APT_ReservaAreaComum");
        }
    }
}
