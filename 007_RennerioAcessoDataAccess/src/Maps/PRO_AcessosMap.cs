/*
 * Maps access-event records to PRO_Acessos, and the database assigns CodigoAcesso. Each event
 * holds client, equipment, person, reader and block details. Only the two timestamps are
 * explicitly marked required, and every other column keeps NHibernate's default nullability and
 * size.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_AcessosMap : BaseMap<PRO_AcessosDTO>
    {
        public PRO_AcessosMap() : base() {
            Id(
                key => key.CodigoAcesso,
                m =>
                {
                    m.Generator(Generators.Native);
                }
            );
            // A bare Property call uses the property name as the column name and the property
            // type's default nullability and size.
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p =>
            {
                p.Length(10);
            });
            Property(p => p.TipoEquipamento, p =>
            {
                p.Length(150);
            });
            Property(p => p.CodigoEquipamento);
            Property(p => p.DescricaoEquipamento, p =>
            {
                p.Length(250);
            });
            Property(p => p.CodigoPessoa);
            Property(p => p.NomePessoa, p =>
            {
                p.Length(250);
            });
            // DataHora and DataHoraGerou are both non-null and default to getDate() in schema
            // generated from this map.
            Property(p => p.DataHora, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.Observacao, p =>
            {
                p.Length(500);
            });
            Property(p => p.CodigoImagem);
            Property(p => p.Card, p =>
            {
                p.Length(50);
            });
            Property(p => p.DataHoraGerou, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property(p => p.Leitora, p =>
            {
                p.Length(150);
            });
            Property(p => p.Bloco, p =>
            {
                p.Length(15);
            });
            Property(p => p.IDBloco);
            Property(p => p.IDUnidade);
            // The table name is set last, but NHibernate reads the whole mapping together, so the
            // order of these calls does not matter.
            Table("PRO_Acessos");
        }
    }
}
