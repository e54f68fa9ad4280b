/*
 * Maps log entries to ADM_LOG: a database-generated key, bounded text fields, two large
 * before/after text columns and a required timestamp.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_LOGMap : BaseMap<ADM_LOGDTO>
    {
        #region Constructors

        public ADM_LOGMap()
            : base()
        {
            Id(key => key.CodigoLOG, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            Property(p => p.NomeUsuario, p => { p.Length(50); });
            Property(p => p.NomeTela, p => { p.Length(50); });
            Property(p => p.Observacao, p => { p.Length(500); });
            // Antes and Depois use the SQL text type instead of a length, so they are not held to
            // the 500-character limit of Observacao.
            Property(p => p.Antes, p => { p.Column(c => c.SqlType("text")); });
            Property(p => p.Depois, p => { p.Column(c => c.SqlType("text")); });
            Property(p => p.Modulo, p => { p.Length(50); });
            Property(p => p.PC, p => { p.Length(50); });
            // DataHora is required, with getDate() as its column default.
            Property(p => p.DataHora, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            this.Table("ADM_LOG");
        }
        #endregion Constructors
    }
}
