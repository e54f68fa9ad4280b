/*
 * Maps audit log rows to ADM_LOG. Each row holds the user, screen, module and machine names up to
 * 50 characters, a note up to 500, the before and after values, and a not-null timestamp.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_LOGMap : BaseMap<ADM_LOGDTO>
    {
        public ADM_LOGMap()
        {
            #region Chave Primaria

            Id(key => key.CodigoLOG, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

            #endregion Chave Primaria

            #region Campos

            Property(p => p.NomeUsuario, p => { p.Length(50); });
            Property(p => p.NomeTela, p => { p.Length(50); });
            Property(p => p.Observacao, p => { p.Length(500); });
            // Antes and Depois take the SQL text type instead of a length, so the before and after
            // snapshots aren't capped like the other columns.
            Property(p => p.Antes, p => { p.Column(c => c.SqlType("text")); });
            Property(p => p.Depois, p => { p.Column(c => c.SqlType("text")); });
            Property(p => p.Modulo, p => { p.Length(50); });
            Property(p => p.PC, p => { p.Length(50); });
            Property(p => p.DataHora, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            #endregion Campos

            Table("ADM_LOG");
        }
    }
}
