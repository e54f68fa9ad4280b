/*
 * Maps the invite DTO onto the APL_Convite table, deriving from the project's BaseMap rather than
 * directly from ClassMapping. CodigoConvite is the key and the database generates it. The client,
 * unit, person, visitor and visit codes are plain columns, with no relationships mapped between
 * them.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using System;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_ConviteMap : BaseMap<APL_ConviteDTO>
    {
        public APL_ConviteMap()
        {
            Property(p => p.CodigoCliente);
            Property(p => p.Unidade);

            // Native lets the dialect pick the generator, such as an identity column on SQL
            // Server, so the key is known only after the insert. The Int32 setting fixes the key's
            // NHibernate type.
            Id(p => p.CodigoConvite, m =>
            {
                m.Generator(Generators.Native);
                m.Type(NHibernate.NHibernateUtil.Int32);
            });

            Property(p => p.Bloco, p =>
            {
                p.Length(15);
            });
            Property(p => p.IDScondBloco);
            Property(p => p.IDScondUnidade);
            Property(p => p.CodigoPessoa);
            Property(p => p.DataCriacao);
            Property(p => p.DataConvite);
            Property(p => p.CodigoVisitante);
            Property(p => p.CodigoVisita);
            Property(p => p.Status, p =>
            {
                p.Length(30);
            });
            Property(p => p.TipoConvite, p =>
            {
                p.Length(30);
            });
            // Whoever released the invite is stored as free text of up to 200 characters, not as a
            // reference to a person row.
            Property(p => p.QuemLiberou, p =>
            {
                p.Length(200);
            });
            Table("APL_Convite");
        }
    }
}
