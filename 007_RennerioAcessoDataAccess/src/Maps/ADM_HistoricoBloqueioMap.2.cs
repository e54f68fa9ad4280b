/*
 * Maps the block history entity to ADM_HistoricoBloqueio, declaring a database-generated key,
 * seven non-nullable columns and the table name.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    /// <summary>
    /// This map derives straight from ClassMapping instead of BaseMap like the other maps here, so
    /// whatever BaseMap's constructor adds is not applied to this entity.
    /// </summary>
    public class ADM_HistoricoBloqueioMap : ClassMapping<ADM_HistoricoBloqueioDTO>
    {
        public ADM_HistoricoBloqueioMap()
        {
            Id(key => key.Codigo, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            // Person and vehicle codes are stored as text of at most 20 characters, and both are
            // required, so each row must carry both.
            Property(p => p.CodigoPessoa, p =>
            {
                p.Length(20);
                p.NotNullable(true);
            });

            Property(p => p.CodigoVeiculo, p =>
            {
                p.Length(20);
                p.NotNullable(true);
            });

            Property(p => p.Detalhes, p =>
            {
                p.Length(200);
                p.NotNullable(true);
            });

            Property(p => p.Status, p =>
            {
                p.Length(20);
                p.NotNullable(true);
            });

            Property(p => p.Motivo, p =>
            {
                p.Length(200);
                p.NotNullable(true);
            });

            Property(p => p.AlteradoPor, p =>
            {
                p.Length(200);
                p.NotNullable(true);
            });

            // Unlike the chat post dates, DataCadastro is mapped as non-nullable, and its column
            // definition also carries a getDate() default.
            Property(p => p.DataCadastro, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });

            this.Table("ADM_HistoricoBloqueio");
        }
    }
}
