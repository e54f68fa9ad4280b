/*
 * Maps APL_VagaDTO to the APL_Vaga table, declaring a database-generated key and the columns with
 * their length and nullability rules.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;


namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VagaMap : Base.BaseMap<APL_VagaDTO>
    {
        public APL_VagaMap()
        {
            Id(key => key.Codigo, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.IDBloco);
            Property(p => p.IDUnidade);
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Descricao, p => p.Length(100));
            // EmUso is the one not-null column in this map; its default of 0 goes into the
            // generated schema, so inserts that omit the column still store a value.
            Property(p => p.EmUso, p =>
            {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            Property(p => p.CodigoVeiculo);
            Property(p => p.PlacaVeiculo, p => p.Length(10));
            Property(p => p.Responsavel, p => p.Length(300));
            Table("APL_Vaga");
        }
    }
}
