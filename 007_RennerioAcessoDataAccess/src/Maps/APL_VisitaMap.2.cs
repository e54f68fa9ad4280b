/*
 * Maps APL_VisitaDTO onto the APL_Visita table with NHibernate mapping by code. The constructor
 * declares the key, then each mapped property with its length, nullability and column default, and
 * finally names the table. The lengths, nullability and defaults shape the columns when NHibernate
 * builds the schema, and lengths also size string parameters.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_VisitaMap : BaseMap<APL_VisitaDTO>
    {
        #region Construtors

        public APL_VisitaMap()
        {
            // Native lets the database dialect choose the generator, such as an identity column,
            // so the database assigns CodigoVisita on insert rather than the caller.
            Id<int>(key => key.CodigoVisita, key => key.Generator(Generators.Native));
            Property<int>(p => p.CodigoCliente);
            Property<int>(p => p.CodigoVisitante, p => p.Column(c => c.Default(0)));
            // Both Column calls configure the same single column, so it ends up both not nullable
            // and defaulting to 0.
            Property<int>(p => p.CodigoPessoaAutorizado, 
                p => {
                    p.Column(c => c.NotNullable(true));
                    p.Column(c => c.Default(0));
                });
            Property<int>(p => p.CodigoVeiculo);
            Property<string>(p => p.Status, p => p.Length(1));
            Property<string>(p => p.Movito, p => p.Length(30));
            Property<string>(p => p.UnidadeVisitada, p => p.Length(10));
            Property<string>(p => p.PessoaVisitada, p => p.Length(300));
            Property<string>(p => p.PessoaVisitada, p => p.Length(300));
            Property<string>(p => p.LiberadoPor, p => p.Length(300));
            Property<bool>(p => p.ContemVeiculo, p =>
            {
                // On the bool column the default 0 stands for false in the generated schema.
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            Property<string>(p => p.TipoVeiculo, p => p.Length(20));
            Property<string>(p => p.Placa, p => p.Length(10));
            Property<string>(p => p.Veiculo, p => p.Length(100));
            Property<string>(p => p.Cor, p => p.Length(30));
            Property<string>(p => p.Passageiros, p => p.Length(8000));
            Property<string>(p => p.Cracha, p => p.Length(15));
            Property<DateTime>(p => p.DataHoraChegou, p =>
            {
                // The default is passed as raw SQL text, so getDate() is evaluated by the database
                // server and stamps its current time when a row omits this column.
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property<DateTime>(p => p.DataHoraSaiu, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            Property<int>(p => p.CodigoCartao);
            Property<int>(p => p.CodigoPrevisaoSCond);
            Property<string>(p => p.Bloco, p => p.Length(15));
            Property<int>(p => p.IDScondUnidade);
            Property<int>(p => p.IDScondBloco);
            Property<int>(p => p.CodigoPessoaVisitada);
            Property<string>(p => p.StatusCatraca, p => p.Length(10));
            Property<string>(p => p.QrCodeVisitante, p => p.Length(15));

            Table("APL_Visita");
        }

        #endregion
    }
}
