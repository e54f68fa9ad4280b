/*
 * Maps the ADM_PortariaEquipamento table, whose rows link a CodigoPortaria to an equipment
 * identified by TipoEquipamento plus CodigoEquipamento, with a database-generated CodigoAssociacao
 * key.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da entidade ADM_PortariaEquipamento
    /// </summary>
    public class ADM_PortariaEquipamentoMap : BaseMap<ADM_PortariaEquipamentoDTO> {
        /// <summary>
        /// Construtor da classe de mapeamento
        /// </summary>
        public ADM_PortariaEquipamentoMap() {
            Id<Int32>(key => key.CodigoAssociacao, key => key.Generator(Generators.Native));
            // Stored as a plain value column, not a many-to-one, so NHibernate enforces no
            // relation to ADM_Portaria here.
            Property(p => p.CodigoPortaria);
            Property(p => p.TipoEquipamento, p => p.Length(55));
            Property(p => p.CodigoEquipamento);
            Property(p => p.Descricao, p => p.Length(500));
            Table("ADM_PortariaEquipamento");
        }
    }
}
