/*
 * Maps APL_UsuarioDTO to the APL_Usuario table with NHibernate mapping-by-code: the constructor
 * declares a database-generated key, each scalar column with any length limit, and the table name,
 * which NHibernate reads when the mapping is compiled into its configuration.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;


namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_UsuarioMap : Base.BaseMap<APL_UsuarioDTO>
    {
        public APL_UsuarioMap()
        {
            // Native lets the database dialect pick the key strategy, such as an identity column
            // on SQL Server.
            Id(key => key.CodigoUsuario, key => {
                                              key.Generator(Generators.Native);
                                          }
            );
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p =>
            {
                p.Length(10);
            }
            );
            Property(p => p.Usuario, p =>
            {
                p.Length(1);
            }
            );
            Property(p => p.Senha, p =>
            {
                p.Length(1);
            }
            );
            Property(p => p.Perfil, p =>
            {
                p.Length(1);
            }
            );
            Property(p => p.CodigoPessoa);
            Property(p => p.Nome, p =>
            {
                p.Length(1);
            }
            );
            Property(p => p.CodigoImagem);
            Table("APL_Usuario");
        }
    }
}
