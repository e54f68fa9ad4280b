using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_PrevisaoVisitaMap : BaseMap<APL_PrevisaoVisitaDTO>
    {
        /// <summary>
        /// Mapeamento Fluent de APL_PrevisaoVisitaDTO
        /// </summary>
        public APL_PrevisaoVisitaMap()
        {
            Id(key => key.id, key => key.Generator(Generators.Native));
            Property(p => p.observacao);
            // The getDate() default exists only in the generated schema. Because the column is
            // still inserted, the stored value comes from data_inicio itself.
            Property(p => p.data_inicio, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.data_fim, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            // TimeAsTimeSpan stores the property as a time-of-day column, so hora_inicio holds a
            // value such as 08:30:00 rather than a full date.
            Property(p => p.hora_inicio, p => { p.NotNullable(true); p.Type(NHibernateUtil.TimeAsTimeSpan); });
            Property(p => p.hora_fim, p => { p.Type(NHibernateUtil.TimeAsTimeSpan); p.NotNullable(true); });

            // Flag columns default to 0 and reject null. The other flag properties below use the
            // same pattern.
            Property(p => p.enviar_chave_virtual, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.responsavel, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.acompanhado, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.informar_chegada, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.unidade_id);
            Property(p => p.tipo);
            // There is one flag for each day from domingo to sabado, each defaulting to 0 and not
            // nullable.
            Property(p => p.domingo, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.segunda, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.terca, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.quarta, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.quinta, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.sexta, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.sabado, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });

            Property(p => p.codigoVisitante);
            Property(p => p.status);

            Table("APL_PrevisaoVisita");
        }
    }
}
