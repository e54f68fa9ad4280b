/*
 * Maps a common area's weekly schedule onto a table using NHibernate mapping-by-code. The mapping
 * has a generated key, the area code, a required value for each weekday and a start/end pair for
 * each day, plus a registration date. Every mapping call runs in the constructor, so the rules
 * exist only once an instance is built and handed to the NHibernate configuration.
 */
namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_AreaComumHorariosMap : Base.BaseMap<Rennerio.Acesso.Classes.APT_AreaComumHorariosDTO>
    {

        public APT_AreaComumHorariosMap()
        {

            // Codigo is the entity's identifier but is stored in the column
            // CodigoReservaAreaComunHorarios. Native lets NHibernate choose the database's own id
            // strategy, so the key is assigned when the row is inserted and Codigo is filled in
            // after saving.
            Id(key => key.Codigo, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                key.Column("CodigoReservaAreaComunHorarios");
            });

            // NotNullable adds a NOT NULL constraint to schema generated from this mapping and
            // makes NHibernate refuse to save a null here, so CodigoArea must be set before
            // saving.
            Property(p => p.CodigoArea, p =>
            {
                p.NotNullable(true);
            });

            // The seven weekday properties from Segunda to Domingo are each required. Each one is
            // paired with an Inicio/Final property pair further down, one pair per day.
            Property(p => p.Segunda, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Terca, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Quarta, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Quinta, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Sexta, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Sabado, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Domingo, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.SegundaInicio, p =>
            {
                p.NotNullable(true);
                // getDate() is emitted as the column's SQL default only in schema generated from
                // this mapping. NHibernate still writes the property's own value on every insert,
                // so the default applies only to rows written outside this mapping.
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.SegundaFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.TercaInicio, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.TercaFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.QuartaInicio, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.QuartaFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.QuintaInicio, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.QuintaFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.SextaInicio, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.SextaFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.SabadoInicio, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.SabadoFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.DomingoInicio, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            Property(p => p.DomingoFinal, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });

            // DataCadastro gets the same database-side default as the daily start and end times,
            // with the same limit: inserts made through NHibernate send the property's value.
            Property(p => p.DataCadastro, p =>
            {
                p.NotNullable(true);
                p.Column(c => c.Default("getDate()"));
            });
        }
    }
}
