/*
 * Maps PRO_AntenaUHFDTO onto the PRO_AntenaUHF table with NHibernate's mapping-by-code API.
 * Everything is declared in the constructor: a database-generated key, column lengths, NOT NULL
 * rules, and server-side defaults for the two timestamp columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_AntenaUHFMap : BaseMap<PRO_AntenaUHFDTO>
    {
        public PRO_AntenaUHFMap()
        {
            // Native hands key generation to the dialect's own strategy, such as identity or a
            // sequence, so application code never assigns CodigoAntena.
            Id(key => key.CodigoAntena, key => { key.Generator(Generators.Native); });

            Property(p => p.CodigoCliente);

            Property(p => p.Marca, p => { p.Length(100); });

            Property(p => p.Modelo, p => { p.NotNullable(true); });
            
            Property(p => p.Descricao, p => { p.Length(150); });
            
            Property(p => p.Host, p => { p.Length(150); });
            
            Property(p => p.Porta, p => { p.Length(5); });
            
            Property(p => p.Usuario, p => { p.Length(20); });
            
            Property(p => p.Senha, p => { p.Length(50); });
            
            Property(p => p.ContactIDPanico, p => { p.Length(10); });
            
            Property(p => p.SerialID, p => { p.Length(50); });
            
            Property(p => p.TempoOcioso, p => { p.Length(50); });
            
            Property(p => p.CodigoAcionador);

            Property(p => p.VersaoFirmware, p => { p.Length(50); });
            
            Property(p => p.CodigoNUC, p => { p.Length(50); });
            
            Property(p => p.NumPista);

            // getDate() becomes the column's DEFAULT in a generated schema, so it only fills rows
            // whose INSERT omits this column. NHibernate's own inserts send the mapped value, and
            // NotNullable makes that value non-null.
            Property(p => p.UltimoCadastro, p => {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });

            Property(p => p.CodClienteSemParar, p => { p.Length(50); });
                        
            // Uses the same DEFAULT and NOT NULL rule as UltimoCadastro.
            Property(p => p.UltimoEvento, p => {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });

            // The table name is set here, while the columns take NHibernate's default of the
            // property names.
            Table("PRO_AntenaUHF");
        }

    }
}
