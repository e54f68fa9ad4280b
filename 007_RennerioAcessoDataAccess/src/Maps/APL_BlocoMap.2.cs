using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da Entidade APL_Bloco
    /// </summary>
    public class APL_BlocoMap : BaseMap<APL_BlocoDTO> {
        /// <summary>
        /// Construtor padrão da classe do mapeamento.
        /// </summary>
        public APL_BlocoMap() {
            Id<Int32>(key => key.IDScond, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Bloco, p => p.Length(15));
            Table("APL_Bloco");
        }
    }
}
