/*
 * Maps registered client machines to ADM_Maquina. Each row holds the machine's name, IP, disk
 * serial and version values, its remote-support ID and password, and the client and company codes
 * it belongs to.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_MaquinaMap : BaseMap<ADM_MaquinaDTO>
    {
        public ADM_MaquinaMap()
        {
            #region Chave Primaria

            Id(key => key.CodigoMaquina, key => { key.Generator(NHibernate.Mapping.ByCode.Generators.Native); });

            #endregion Chave Primaria

            #region Campos

            // These properties have no options, so their types and lengths come from NHibernate's
            // defaults for each property type.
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

            #endregion Campos

            Table("ADM_Maquina");
        }
    }
}
