/*
 * Maps APT_MuralDTO to table APT_Mural, with a database-generated key, a long message column and
 * date defaults.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_MuralMap : BaseMap<APT_MuralDTO>
    {
        public APT_MuralMap()
        {
            // The key is stored in column CodigoMural and generated by the database on insert.
            Id(key => key.Codigo, key => { key.Generator(Generators.Native); key.Column("CodigoMural"); });
            Property(p => p.CodigoCliente);
            Property(p => p.Titulo, p => p.Length(50));
            // Length 8000 sets the widest message column in this mapping.
            Property(p => p.Mensagem, p => p.Length(8000));
            Property(p => p.DataHora, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.Ativo, p => p.Length(1));
            Property(p => p.DataExpiracao, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Table("APT_Mural");
        }
    }
}
