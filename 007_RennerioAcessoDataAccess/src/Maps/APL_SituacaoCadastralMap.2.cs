/*
 * Maps the situation-record DTO onto table APL_SituacaoCadastral using NHibernate mapping by code.
 * The constructor registers a database-generated key, the person, route, exclusion and type
 * columns, and five date columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_SituacaoCadastralMap : BaseMap<APL_SituacaoCadastralDTO>
    {
        public APL_SituacaoCadastralMap()
        {
            // Native leaves key generation to the database dialect, so Codido is filled in by the
            // database on insert rather than by the caller.
            Id(key => key.Codido, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });
            Property(p => p.NomePessoa);
            Property(p => p.CodigoPessoa);
            Property(p => p.NomeRota);
            Property(p => p.CodigoRota);
            // Each date column marked this way gets a SQL Server getDate() default and NOT NULL in
            // any schema generated from this map.
            Property(p => p.DataExclusao, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataCadastroPessoa, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.Inicio, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.Saida, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.Excluido);
            Property(p => p.TipoCadastro);
            Property(p => p.DataCadastro, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            Table("APL_SituacaoCadastral");

        }
    }
}
