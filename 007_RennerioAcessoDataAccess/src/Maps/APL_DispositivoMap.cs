/*
 * Maps each row of APL_Dispositivo with a database-generated key. A row holds the owning client,
 * unit and block, the Facility and Code identifiers, links to person, vehicle and route, and
 * blocking, panic, usage and validity state. Most flag and date columns are non-null and have
 * database defaults, so generated DDL gives them values when an insert leaves them out.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_DispositivoMap : ClassMapping<APL_DispositivoDTO>
    {
        public APL_DispositivoMap()
        {
            Id(key => key.CodigoDispositivo, key =>
            {
                // Native leaves key creation to the database, so CodigoDispositivo is known only
                // after saving.
                key.Generator(Generators.Native);
            });
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.Tipo, p => p.Length(30));
            // Facility and Code are stored as text of at most 10 and 20 characters, not as
            // numbers.
            Property(p => p.Facility, p => p.Length(10));
            Property(p => p.Code, p => p.Length(20));
            Property(p => p.CodigoPessoa);
            Property(p => p.CodigoVeiculo);
            Property(p => p.CodigoRota);
            Property(p => p.NumeroRota);
            Property(p => p.Bloqueado, p => 
                {
                    // Default(0) emits a literal 0 into the column definition, and NotNullable
                    // means a saved Bloqueado can never be null.
                    p.Column(c => c.Default(0));
                    p.NotNullable(true);
                }
            );
            Property(p => p.Panico, p => 
                {
                    p.Column(c => c.Default(0));
                    p.NotNullable(true);
                }
            );
            Property(p => p.DataBloqueio, p => 
                {
                    // The date is quoted because Default emits its text verbatim, and an unquoted
                    // date would not be read as a date literal.
                    p.Column(c => c.Default("'2000-01-01'"));
                    p.NotNullable(true);
                }
            );
            Property(p => p.DataCadastro, p => 
                {
                    p.Column(c => c.Default("getDate()"));
                    // Unlike the other dates here, DataCadastro may be null, so the getDate()
                    // default applies only when the column is left out.
                    p.NotNullable(false);
                }
            );
            Property(p => p.DataValidadeInicial, p => 
                {
                    p.Column(c => c.Default("getDate()"));
                    p.NotNullable(true);
                }
            );
            // With both validity defaults, a row that takes them starts and ends its validity at
            // the same insertion instant.
            Property(p => p.DataValidadeFinal, p => 
                {
                    p.Column(c => c.Default("getDate()"));
                    p.NotNullable(true);
                }
            );
            Property(p => p.Observacao, p => p.Length(500));
            Property(p => p.Marca, p => p.Length(50));
            Property(p => p.IDBiometria);
            // Descricao has no Length, so NHibernate's default string length of 255 applies.
            Property(p => p.Descricao);
            Property(p => p.EmUso, p => 
                {
                    p.Column(c => c.Default(0));
                    p.NotNullable(true);
                }
            );
            Property(p => p.DataUso, p => 
                {
                    p.Column(c => c.Default("getDate()"));
                    p.NotNullable(true);
                }
            );
            Table("APL_Dispositivo");
        }
    }
}
