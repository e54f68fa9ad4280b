/*
 * Maps PRO_IntelbrasLPRDTO onto the PRO_IntelbrasLPR table with NHibernate mapping-by-code. The
 * constructor declares a database-generated Codigo key, then each column with its length limit.
 * Only Serial and UltimoAcesso are declared not-null, and UltimoAcesso also gets a database
 * default.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.Classes.Enum;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_IntelbrasLPRMap : BaseMap<PRO_IntelbrasLPRDTO>
    {
        public PRO_IntelbrasLPRMap()
        {
            this.Id(key => key.Codigo, key =>
            key.Generator(NHibernate.Mapping.ByCode.Generators.Native));

            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Marca, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Modelo, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Descricao, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Porta, p =>
            {
                p.Length(5);
            });
            this.Property(p => p.Usuario, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Senha, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Host, p =>
            {
                p.Length(200);
            });
            this.Property(p => p.Direcao, p =>
            {
                p.Length(50);
            });
            // Serial allows up to 4000 characters, far more than the other columns here, and is
            // not-null, so every row must carry a value for it.
            this.Property(p => p.Serial, p =>
            {
                p.Length(4000);
                p.NotNullable(true);
            });
            // getDate() is a SQL Server function, and this default belongs to the schema generated
            // from this mapping. NotNullable keeps the column from ever holding null.
            this.Property(p => p.UltimoAcesso, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            this.Table("PRO_IntelbrasLPR");
        }
    }
}
