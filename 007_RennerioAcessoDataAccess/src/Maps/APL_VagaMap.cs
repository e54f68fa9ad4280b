/*
 * Maps parking spaces to APL_Vaga, storing block, unit and vehicle both as ids and as their text
 * values.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VagaMap : BaseMap<APL_VagaDTO>
    {
        public APL_VagaMap()
        {
            Id(key => key.Codigo,
            key =>
        {
            key.Generator(Generators.Native);
        });
            Property(p => p.CodigoCliente);
            Property(p => p.IDBloco);
            Property(p => p.IDUnidade);
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Descricao, p => p.Length(100));
            Property(p => p.EmUso,
                p =>
                {
                    // The default of 0 goes into the column definition when NHibernate generates
                    // the schema, so rows added outside NHibernate start out not in use.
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
