/*
 * Maps relay triggers to APL_Acionador. Each row names a client, a device, its relay and address,
 * and two flags that enable the trigger for residents and for visitors.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_AcionadorMap : BaseMap<APL_AcionadorDTO>
    {
        public APL_AcionadorMap()
        {
            this.Id(key => key.CodigoAcionador, key => key.Generator(Generators.Native));
            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Descricao, p => p.Length(200));
            this.Property(p => p.TipoEquipamento, p => p.Length(150));
            this.Property(p => p.CodigoEquipamento);
            this.Property(p => p.Rele);
            this.Property(p => p.Endereco);
            // The address type is limited to 20 characters.
            this.Property(p => p.TipoEndereco, p => p.Length(20));
            // Both flags are non-null and have a column default of 0, so rows inserted without
            // them start at 0 rather than null.
            this.Property(p => p.HabilitaMorador, p =>
            {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            this.Property(p => p.HabilitaVisitante, p =>
            {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            this.Table("APL_Acionador");
        }
    }
}
