/*
 * Maps the occurrence DTO to the APL_Ocorrencia table, with a generated key, a timestamp, free
 * text, the person responsible and a non-nullable finished flag.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;
using System;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_OcorrenciaMap : BaseMap<APL_OcorrenciaDTO>
    {
        public APL_OcorrenciaMap()
        {
            Id<int>(key => key.CodigoOcorrencia, key => { key.Generator(Generators.Native); });
            Property<int>(p => p.CodigoCliente);
            // getDate() is a SQL Server function, so this column default assumes that database,
            // and the column is also declared non-nullable.
            Property<DateTime>(p => p.DataHora, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property<string>(p => p.Ocorrencia, p => { p.Length(8000); });
            Property<string>(p => p.Responsavel, p => { p.Length(150); });
            Property<bool>(p => p.Finalizado, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Table("APL_Ocorrencia");
        }
    }
}
