/*
 * Maps person and vehicle block history to ADM_HistoricoBloqueio. Unlike the other maps, it
 * derives directly from NHibernate's ClassMapping instead of BaseMap. Every column is not-null, so
 * an entry needs both codes, details, status, reason and editor filled in.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_HistoricoBloqueioMap : ClassMapping<ADM_HistoricoBloqueioDTO>
    {
        public ADM_HistoricoBloqueioMap()
        {
            #region Chave Primaria

            Id(key => key.Codigo, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

            #endregion Chave Primaria

            #region Campos

            Property(p => p.CodigoPessoa, p => { p.Length(20); p.NotNullable(true); });
            Property(p => p.CodigoVeiculo, p => { p.Length(20); p.NotNullable(true); });
            Property(p => p.Detalhes, p => { p.Length(200); p.NotNullable(true); });
            Property(p => p.Status, p => { p.Length(20); p.NotNullable(true); });
            Property(p => p.Motivo, p => { p.Length(200); p.NotNullable(true); });
            Property(p => p.AlteradoPor, p => { p.Length(200); p.NotNullable(true); });
            // The getDate() default is written into schema generated from this mapping. Not-null
            // makes the column reject nulls.
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            #endregion Campos

            Table("ADM_HistoricoBloqueio");
        }
    }
}
