/*
 * Maps gatehouses to ADM_Portaria, keyed by a database-generated code, with a description of up to
 * 200 characters and a computer name of up to 100.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class ADM_PortariaMap : BaseMap<ADM_PortariaDTO>
    {
        public ADM_PortariaMap()
        {
            // Native lets the NHibernate dialect choose identity, sequence or hi/lo generation, so
            // the key is assigned when the row is inserted.
            this.Id(key => key.Codigo, key => key.Generator(Generators.Native));
            this.Property(p => p.Descricao, p => p.Length(200));
            this.Property(p => p.NomePC, p => p.Length(100));
            this.Table("ADM_Portaria");
        }
    }
}
