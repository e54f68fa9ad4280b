/*
 * Maps the client DTO onto the APL_Cliente table with NHibernate's mapping-by-code. The key is
 * stored in the CodigoCliente column, the text columns are capped at 200 characters (150 for
 * Token), and the registration date is required.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_ClienteMap : ClassMapping<APL_ClienteDTO>
    {
        public APL_ClienteMap()
        {
            Id(key => key.Codigo, key =>
            {
                key.Column("CodigoCliente");
                // Assigned means NHibernate generates no key, so the caller must set Codigo before
                // saving a new client.
                key.Generator(Generators.Assigned);
            });

            Property(p => p.NomeFantasia, p =>
            {
                p.Length(200);
            });
            Property(p => p.Endereco, p =>
            {
                p.Length(200);
            });
            Property(p => p.RazaoSocial, p =>
            {
                p.Length(200);
            });

            Property(p => p.TipoTerminalBiometrico, p =>
            {
                p.Length(200);
            });

            Property(p => p.Token, p =>
            {
                p.Length(150);
            });

            Property(p => p.DataCadastro, p =>
            {
                // getDate() is SQL Server text that goes into the column definition, so it fills
                // the date only when an insert leaves the column out.
                p.Column(col => col.Default("getDate()"));
                p.NotNullable(true);
            });

            Table("APL_Cliente");
        }
    }
}
