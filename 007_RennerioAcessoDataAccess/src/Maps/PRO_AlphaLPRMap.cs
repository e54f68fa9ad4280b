/*
 * Maps rows of PRO_AlphaLPR, keyed by a database-generated Codigo. Each row holds a host, port,
 * serial, direction label, the linked CodigoAcionador and the PermiteVisitante flag.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_AlphaLPRMap : BaseMap<PRO_AlphaLPRDTO>
    {
        public PRO_AlphaLPRMap() : base() {
            Id(
                key => key.Codigo,
                m =>
                {
                    m.Generator(Generators.Native);
                }
            );
            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p =>
            {
                p.Length(250);
            });
            Property(p => p.CodigoAcionador);
            Property(p => p.Host, p =>
            {
                p.Length(150);
            });
            Property(p => p.Porta, p =>
            {
                p.Length(5);
            });
            Property(p => p.Serial, p =>
            {
                p.Length(50);
            });
            Property(p => p.Direcao, p =>
            {
                p.Length(50);
            });
            Property(p => p.PermiteVisitante, p =>
            {
                // The column default of 0, together with non-null, means rows inserted by other
                // SQL that omit this column get 0.
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            Table("PRO_AlphaLPR");
        }
    }
}
