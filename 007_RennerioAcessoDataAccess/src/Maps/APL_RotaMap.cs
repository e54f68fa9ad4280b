/*
 * Maps APL_RotaDTO to the APL_Rota table: a natively generated CodigoRota, client and number
 * fields, a not-null flag for each weekday plus Feriado, and four not-null date-time columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_RotaMap : BaseMap<APL_RotaDTO>
    {
        public APL_RotaMap() : base()
        {
            Id(key => key.CodigoRota, key => key.Generator(Generators.Native));

            Property(p => p.CodigoCliente);
            Property(p => p.Numero);
            Property(p => p.Descricao, p => { p.Length(150); });
            // Default and NotNullable shape the schema NHibernate generates from this mapping;
            // each day flag defaults to 0, so an insert that omits the column still gets a value.
            Property(p => p.Segunda, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Terca, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Quarta, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Quinta, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Sexta, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Sabado, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Domingo, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property(p => p.Feriado, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            // getDate() is passed as raw SQL text into the column default, so the generated DDL
            // calls that function; all four time columns are also not nullable.
            Property(p => p.DataHoraInicialSemana, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraFinalSemana, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraInicialFim, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.DataHoraFinalFim, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });

            Table("APL_Rota");
        }
    }
}
