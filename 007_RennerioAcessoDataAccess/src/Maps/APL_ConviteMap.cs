/*
 * Maps visitor invitations to table APL_Convite with a database-generated integer key. Each
 * invitation refers to its client, unit, block, person, visitor and visit through plain properties
 * rather than mapped associations, so those links are kept by the code that sets the values.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Type;
using System;
using System.Security.Policy;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_ConviteMap : BaseMap<APL_ConviteDTO>
    {
        public APL_ConviteMap()
        {
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade);
            Id(p => p.CodigoConvite, m =>
            {
                // Native lets the database pick its own key strategy, such as identity or
                // sequence, so CodigoConvite is filled in only after the insert.
                m.Generator(Generators.Native);
                // Forces the key to the Int32 NHibernate type for both the column and the value
                // read back.
                m.Type(NHibernateUtil.Int32);
            });
            Property(p => p.Bloco, p => p.Length(15));
            Property(p => p.IDScondBloco);
            Property(p => p.IDScondUnidade);
            Property(p => p.CodigoPessoa);
            Property(p => p.DataCriacao);
            Property(p => p.DataConvite);
            Property(p => p.CodigoVisitante);
            Property(p => p.CodigoVisita);
            // Status and TipoConvite are text of up to 30 characters, so every status or type
            // label written must fit.
            Property(p => p.Status, p => p.Length(30));
            Property(p => p.TipoConvite, p => p.Length(30));
            Property(p => p.QuemLiberou, p => p.Length(200));
            Table("APL_Convite");
        }
    }
}
