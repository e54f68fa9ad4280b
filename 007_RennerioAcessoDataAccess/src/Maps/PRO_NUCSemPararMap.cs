/*
 * Maps the NUC connection record to PRO_NUCSemParar. Unlike the other maps here, it derives from
 * ClassMapping directly instead of BaseMap.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_NUCSemPararMap : ClassMapping<PRO_NUCSemPararDTO>
    {
        public PRO_NUCSemPararMap()
        {
            Id(key => key.Codigo, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => { p.Length(50); });
            Property(p => p.Porta, p => { p.Length(10); });
            Property(p => p.Usuario, p => { p.Length(50); });
            Property(p => p.Senha, p => { p.Length(50); });
            Property(p => p.Host, p => { p.Length(200); });
            Property(p => p.CodClienteSemParar);
            // NotNullable(false) leaves DataCadastro nullable, although the generated column
            // defaults to getDate(); the UltimoEvento columns in the other maps are not nullable.
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(false); });
            Table("PRO_NUCSemParar");
        }        
    }
}
