/*
 * Maps the visitor entity to the APL_Visitante table with NHibernate mapping-by-code, declaring
 * its key, column lengths, nullability and database defaults for schema generation.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VisitanteMap : BaseMap<APL_VisitanteDTO>
    {
        public APL_VisitanteMap()
        {
            // Native lets NHibernate use the database's own key generation, such as identity or
            // sequence, so the key is assigned on insert.
            Id(key => key.CodigoVisitante, key => { key.Generator(Generators.Native); });

            Property(p => p.CodigoCliente);

            // The default of 0 is emitted only into generated schema DDL; NHibernate still writes
            // the property's value on insert.
            Property(p => p.CodigoPessoa, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Nome, p => { p.Length(250); p.NotNullable(true); });
            Property(p => p.TipoDocumento, p => { p.Length(10); p.NotNullable(true); });
            Property(p => p.Documento, p => { p.Length(30); p.NotNullable(true); });
            Property(p => p.CodigoImagem);
            Property(p => p.Empresa, p => { p.Length(300); });
            Property(p => p.Telefone, p => { p.Length(30); });
            Property(p => p.Bloqueado, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Observacao, p => { p.Length(4000); });
            Property(p => p.CodigoImagemDocFrente);
            Property(p => p.CodigoImagemDocVerso);
            Property(p => p.ReportadoCortex, p => { p.Column(c => c.Default(0)); });

            Table("APL_Visitante");
        }
    }
}
