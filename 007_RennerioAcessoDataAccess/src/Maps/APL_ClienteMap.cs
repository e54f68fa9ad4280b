/*
 * Maps the client entity to table APL_Cliente, keyed by the CodigoCliente column, capping text
 * column lengths and giving the non-null registration date a database default.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Type;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_ClienteMap : NHibernate.Mapping.ByCode.Conformist.ClassMapping<APL_ClienteDTO>
    {

        public APL_ClienteMap()
        {
            Id(key => key.Codigo, key =>
            {
                key.Column("CodigoCliente");
                // Assigned means NHibernate never generates this key, so Codigo must be set before
                // the entity is saved.
                key.Generator(Generators.Assigned);
            });
            Property(p => p.NomeFantasia, p => p.Length(200));
            Property(p => p.Endereco, p => p.Length(200));
            Property(p => p.RazaoSocial, p => p.Length(200));
            Property(p => p.TipoTerminalBiometrico, p => p.Length(200));
            Property(p => p.Token, p => p.Length(150));
            Property(p => p.DataCadastro, p => 
                {
                    // getDate() is SQL Server's current-time function, and it is written verbatim
                    // into the generated column definition.
                    p.Column(c => c.Default("getDate()"));
                    p.NotNullable(true); 
                }
            );
            Table("APL_Cliente");
        }
    }

}
