/*
 * Maps APT_ChaveVirtualDTO to its table with NHibernate's mapping-by-code API, giving its key
 * column, its required fields, string lengths and column defaults.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_ChaveVirtualMap : BaseMap<APT_ChaveVirtualDTO>
    {
        public APT_ChaveVirtualMap()
        {
            // Native lets the database generate the key (identity on SQL Server), so Codigo is set
            // when the row is inserted, and it is stored in column CodigoChave.
            Id(key => key.Codigo, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); key.Column("CodigoChave"); });
            Property(p => p.CodigoCliente, p => p.NotNullable(true));
            // Column defaults only shape schema DDL that NHibernate generates; an insert through
            // NHibernate still writes the property's own value.
            Property(p => p.UnidadeId, p => p.Column(c => c.Default(0)));
            // getDate() is passed through as raw SQL text for the default, so a generated schema
            // uses SQL Server syntax.
            Property(p => p.Data, p => { p.NotNullable(true); p.Column(c => c.Default("getDate()")); });
            Property(p => p.HoraInicial, p => { p.NotNullable(true); p.Column(c => c.Default("getDate()")); });
            Property(p => p.HoraFinal, p => { p.NotNullable(true); p.Column(c => c.Default("getDate()")); });
            Property(p => p.Nome, p => p.Length(250));
            Property(p => p.TipoDocumento, p => p.Length(50));
            Property(p => p.Documento, p => p.Length(50));
            Property(p => p.Observacao, p => p.Length(250));
            Property(p => p.TipoEntrada, p => p.Length(50));
            Property(p => p.QRCode, p => p.Length(150));
            // Length 1 with not-null makes this a required one-character column.
            Property(p => p.ConfirmacaoEntrada, p => { p.Length(1); p.NotNullable(true); });
            Property(p => p.CodigoRotaAcionamento, p => p.NotNullable(true));
            Property(p => p.DataCadastro, p => { p.NotNullable(true); p.Column(c => c.Default("getDate()")); });
        }
    }
}
