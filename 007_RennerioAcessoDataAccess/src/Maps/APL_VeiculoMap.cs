/*
 * Maps vehicles to APL_Veiculo, holding descriptive text columns, references to client, route,
 * person and block, and two optional dates that bound the vehicle's access.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Classes;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VeiculoMap : BaseMap<APL_VeiculoDTO>
    {
        public APL_VeiculoMap()
        {
            Id(key => key.CodigoVeiculo,
            key => {
                key.Generator(Generators.Native);
            });
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Marca, p => p.Length(50));
            Property(p => p.Modelo, p => p.Length(50));
            Property(p => p.Cor, p => p.Length(50));
            Property(p => p.Placa, p => p.Length(10));
            Property(p => p.CodigoImagem);
            Property(p => p.CodigoRota);
            Property(p => p.SCondPessoa);
            Property(p => p.TipoVeiculo, p => p.Length(15));
            Property(p => p.IDScondBloco);
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.ValidadeAcessoInicial,
                    p =>
                    {
                        // getDate() is SQL Server's current-date function, and this string goes
                        // unchanged into the column's default clause when NHibernate exports the
                        // schema.
                        p.Column(c => c.Default("getDate()"));
                        p.NotNullable(false);
                    }
                );
            Property(p => p.ValidadeAcessoFinal,
                    p =>
                    {
                        // Both dates default to the current date, so a row inserted in SQL without
                        // either one gets an access window that opens and closes at its insert
                        // time.
                        p.Column(c => c.Default("getDate()"));
                        p.NotNullable(false);
                    }
                );
            Table("APL_Veiculo");
        }
    }
}
