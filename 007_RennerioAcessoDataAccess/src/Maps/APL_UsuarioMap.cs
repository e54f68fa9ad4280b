/*
 * Maps app users to APL_Usuario, keyed by a database-generated CodigoUsuario and tied to a client
 * and unit by plain values, not associations.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_UsuarioMap : BaseMap<APL_UsuarioDTO>
    {
        public APL_UsuarioMap()
        {
            Id(key => key.CodigoUsuario,
            key =>
        {
            key.Generator(Generators.Native);
        });
            Property(p => p.CodigoCliente);
            // This is the same 10-character limit the unit column gets in the unit, parking-space
            // and vehicle maps, so unit codes share one width across tables.
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Usuario);
            Property(p => p.Senha);
            Property(p => p.Perfil, p => p.Length(1));
            Property(p => p.CodigoPessoa);
            Property(p => p.Nome);
            Property(p => p.CodigoImagem);
            Table("APL_Usuario");
        }
    }
}
