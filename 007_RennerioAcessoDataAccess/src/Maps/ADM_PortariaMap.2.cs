/*
 * Maps ADM_Portaria to an integer Codigo generated by the database and two bounded text columns,
 * Descricao and NomePC.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da entidade ADM_Portaria
    /// </summary>
    public class ADM_PortariaMap : BaseMap<ADM_PortariaDTO> {
        /// <summary>
        /// Construtor da classe de mapeamento
        /// </summary>
        public ADM_PortariaMap() {
            // Generators.Native lets the NHibernate dialect pick identity, sequence or hilo to
            // suit the target database.
            Id<Int32>(key => key.Codigo, key => key.Generator(Generators.Native));
            Property(p => p.Descricao, p => p.Length(200));
            Property(p => p.NomePC, p => p.Length(100));
            Table("ADM_Portaria");
        }
    }
}
