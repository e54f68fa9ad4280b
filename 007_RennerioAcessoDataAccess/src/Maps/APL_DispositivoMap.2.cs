/*
 * Maps the device DTO onto the APL_Dispositivo table, keyed by a database-generated
 * CodigoDispositivo. Links to client, person, vehicle and route are stored as plain columns with
 * no relationships mapped. The flag and date columns carry SQL defaults, so an insert that omits
 * them still gets a value, and most of these columns are also not nullable.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_DispositivoMap : ClassMapping<APL_DispositivoDTO>
    {
        public APL_DispositivoMap()
        {
            Id(key => key.CodigoDispositivo, key =>
            {
                key.Generator(Generators.Native);
            });
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p =>
            {
                p.Length(10);
            });
            Property(p => p.Bloco, p =>
            {
                p.Length(15);
            });
            Property(p => p.Tipo, p =>
            {
                p.Length(30);
            });
            Property(p => p.Facility, p =>
            {
                p.Length(10);
            });
            Property(p => p.Code, p =>
            {
                p.Length(20);
            });
            Property(p => p.CodigoPessoa);
            Property(p => p.CodigoVeiculo);
            Property(p => p.CodigoRota);
            Property(p => p.NumeroRota);
            Property(p => p.Bloqueado, p =>
            {
                // Bloqueado, Panico and EmUso all default to 0 and are not nullable, so a row
                // inserted without these columns holds 0 in each one.
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            Property(p => p.Panico, p =>
            {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            Property(p => p.DataBloqueio, p =>
            {
                // DataBloqueio defaults to a fixed date literal instead of NULL. A device that was
                // never blocked therefore still holds a date, and code that reads the column
                // cannot treat null as "never blocked".
                p.Column(c => c.Default("'2000-01-01'"));
                p.NotNullable(true);
            });
            Property(p => p.DataCadastro, p =>
            {
                p.Column(c => c.Default("getDate()"));
                // DataCadastro is the only date column in this map that may be null, unlike the
                // registration date on APL_Cliente.
                p.NotNullable(false);
            });
            Property(p => p.DataValidadeInicial, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.DataValidadeFinal, p =>
            {
                // Both validity bounds default to getDate(), which SQL Server evaluates once per
                // statement. A device inserted without explicit dates therefore gets a validity
                // window that starts and ends at the moment it was created.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.Observacao, p =>
            {
                p.Length(500);
            });
            Property(p => p.Marca, p =>
            {
                p.Length(50);
            });
            Property(p => p.IDBiometria);

            Property(p => p.Descricao);

            Property(p => p.EmUso, p =>
            {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });

            Property(p => p.DataUso, p =>
            {
                // DataUso also defaults to the insert time, so the column holds a date even while
                // EmUso is still 0.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });

            Table("APL_Dispositivo");
        }
    }
}
