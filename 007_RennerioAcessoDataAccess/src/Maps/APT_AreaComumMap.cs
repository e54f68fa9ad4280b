/*
 * Maps a client's common area onto the table APT_AreaComum with NHibernate mapping-by-code, fixing
 * its key column, required fields and column lengths. The reservation settings (whether
 * reservations are used, their form, time limit and value) and the opening hours are stored here
 * as plain columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_AreaComumMap : BaseMap<APT_AreaComumDTO>
    {

        public APT_AreaComumMap()
        {

            Id(key => key.Codigo, key =>
            {
                // Native generation lets the database assign CodigoAreaComum on insert, so Codigo
                // holds its value only after the entity is saved.
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
                key.Column("CodigoAreaComum");
            });

            Property(p => p.CodigoCliente, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Descricao, p =>
            {
                p.Length(150);
            });

            Property(p => p.UtilizaReserva, p =>
            {
                // Length(1) sizes this column to a single character in the generated schema.
                p.Length(1);
                p.NotNullable(true);
            });

            Property(p => p.FormaReserva, p =>
            {
                p.Length(50);
            });

            Property(p => p.LimiteTempoReserva, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.Bloqueado, p =>
            {
                p.NotNullable(true);
            });

            Property(p => p.HorarioInicial, p =>
            {
                p.Length(50);
            });

            Property(p => p.HorarioFinal, p =>
            {
                p.Length(50);
            });

            Property(p => p.Orientacoes, p =>
            {
                p.Length(8000);
            });

            Property(p => p.ValorReserva, p =>
            {
                p.Length(50);
            });

            // The table name is set explicitly here rather than taken from the class name.
            Table("APT_AreaComum");
        }
    }

}
