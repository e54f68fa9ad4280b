/*
 * Maps APL_Bicicleta, storing for each CodigoCliente and Unidade an entry with Marca, Cor,
 * Descricao and CodigoImagem under a database-generated key.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    /// <summary>
    /// Mapeamento da Entidade APL_Bicicleta
    /// </summary>
    public class APL_BicicletaMap : BaseMap<APL_BicicletaDTO> {
        /// <summary>
        /// Construtor padrão da classe do mapeamento.
        /// </summary>
        public APL_BicicletaMap() {
            Id<Int32>(key => key.CodigoBicicleta, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            // Unidade is capped at 10 characters.
            Property(p => p.Unidade, p => p.Length(10));
            Property(p => p.Marca, p => p.Length(50));
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.Cor, p => p.Length(40));
            Property(p => p.CodigoImagem);
            // IDScondBloco and Bloco are plain columns, so nothing in this mapping ties them to
            // APL_Bloco rows or keeps them in step.
            Property(p => p.IDScondBloco);
            Property(p => p.Bloco);
            Table("APL_Bicicleta");
        }
    }
}
