/*
 * Maps APL_Biometria, where each row records an ID, a CodigoPessoa and a CodigoImagem for a
 * CodigoCliente and Unidade under a database-generated CodigoBiometria key.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da entidade APL_Biometria
    /// </summary>
    public class APL_BiometriaMap : BaseMap<APL_BiometriaDTO> {
        /// <summary>
        /// Construtor padrão da classe do mapeamento
        /// </summary>
        public APL_BiometriaMap() {
            Id<Int32>(key => key.CodigoBiometria, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade, p => p.Length(10));
            // ID is a separate column from the CodigoBiometria key and has no length or uniqueness
            // set here.
            Property(p => p.ID);
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.CodigoPessoa);
            Property(p => p.CodigoImagem);
            Property(p => p.Tipo, p => p.Length(10));
            Table("APL_Biometria");
        }
    }
}
