/*
 * Maps APL_Acionador, whose rows tie a CodigoCliente to an equipment, Rele and Endereco, behind a
 * database-generated CodigoAcionador key.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using Rennerio.Acesso.Framework;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps {
    public class APL_AcionadorMap : BaseMap<APL_AcionadorDTO> {
        public APL_AcionadorMap() {
            Id<Int32>(key => key.CodigoAcionador, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Descricao, p => p.Length(200));
            Property(p => p.TipoEquipamento, p => p.Length(150));
            Property(p => p.CodigoEquipamento);
            Property(p => p.Rele);
            Property(p => p.Endereco);
            Property(p => p.TipoEndereco, p => p.Length(20));
            // NotNullable(true) makes the column NOT NULL in the generated schema, while
            // Default(0) lets rows inserted outside NHibernate without this column still pass that
            // constraint.
            Property(p => p.HabilitaMorador, p => {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            // HabilitaVisitante keeps the same NOT NULL column with default 0.
            Property(p => p.HabilitaVisitante, p => {
                p.Column(c => c.Default(0));
                p.NotNullable(true);
            });
            Table("APL_Acionador");
        }
    }
}
