/*
 * Maps machine records to ADM_Maquina with a database-generated CodigoMaquina key and ten further
 * properties, then names the table.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_MaquinaMap : BaseMap<ADM_MaquinaDTO>
    {
        #region Constructors

        public ADM_MaquinaMap()
            : base()
        {
            Id(key => key.CodigoMaquina, key =>
            {
                key.Generator(NHibernate.Mapping.ByCode.Generators.Native);
            });

            // None of these ten properties sets a length or nullability, so each column takes
            // NHibernate's defaults for its property type.
            Property(p => p.IDAnyDesk);
            Property(p => p.SenhaAnyDesk);
            Property(p => p.NomeMaquina);
            Property(p => p.IPMaquina);
            Property(p => p.AcessoVersao);
            Property(p => p.ProcessadorVersao);
            Property(p => p.SerialHD);
            Property(p => p.NomeCliente);
            Property(p => p.CodigoCliente);
            Property(p => p.CodigoEmpresa);

            this.Table("ADM_Maquina");
        }
        #endregion Constructors
    }
}
