/*
 * Maps APL_VeiculoDTO to the APL_Veiculo table with a database-generated key, length-limited text
 * columns and two validity-date columns that carry SQL defaults.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;


namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VeiculoMap : Base.BaseMap<APL_VeiculoDTO>
    {
        public APL_VeiculoMap()
        {
            // Native hands key generation to the database dialect.
            Id(key => key.CodigoVeiculo, key => { key.Generator(Generators.Native); }
            );
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10)
            );
            Property(p => p.Marca, p => p.Length(50)
            );
            Property(p => p.Modelo, p => p.Length(50)
            );
            Property(p => p.Cor, p => p.Length(50)
            );
            Property(p => p.Placa, p => p.Length(10)
            );
            Property(p => p.CodigoImagem);
            Property(p => p.CodigoRota);
            Property(p => p.SCondPessoa);
            Property(p => p.TipoVeiculo, p => p.Length(15)
            );
            Property(p => p.IDScondBloco);
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.ValidadeAcessoInicial, p =>
            {
                // The default is raw SQL, so the database evaluates getDate(), a SQL Server
                // function, and stores the current date when an insert leaves the column out.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(false);
            }
            );
            Property(p => p.ValidadeAcessoFinal, p =>
            {
                // NotNullable(false) keeps both validity columns nullable despite their defaults,
                // so an explicit null is stored as null.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(false);
            }
            );
            Table("APL_Veiculo");
        }
    }
}
