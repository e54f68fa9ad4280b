/*
 * Maps registered bicycles to APL_Bicicleta, storing the client, unit, brand, description, colour
 * and image code as plain columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_BicicletaMap : BaseMap<APL_BicicletaDTO>
    {
        public APL_BicicletaMap()
        {
            this.Id(key => key.CodigoBicicleta, key => key.Generator(Generators.Native));
            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Unidade, p => p.Length(10));
            this.Property(p => p.Marca, p => p.Length(50));
            this.Property(p => p.Descricao, p => p.Length(150));
            this.Property(p => p.Cor, p => p.Length(40));
            this.Property(p => p.CodigoImagem);
            // IDScondBloco and Bloco are plain columns. No relation to APL_Bloco is declared, so
            // nothing in this mapping keeps them consistent with that table.
            this.Property(p => p.IDScondBloco);
            this.Property(p => p.Bloco);
            this.Table("APL_Bicicleta");
        }
    }
}
