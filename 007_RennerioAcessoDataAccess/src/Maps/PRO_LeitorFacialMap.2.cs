/*
 * Maps PRO_LeitorFacialDTO onto the PRO_LeitorFacial table with NHibernate mapping-by-code. Unlike
 * the other two maps, the key here is CodigoLeitor, though it is still produced by the database.
 * After the length-limited text columns come four not-null columns with database defaults:
 * UltimoAcesso takes getDate(), while BaixaVisitante, HabilitaSSL and TipoAcesso default to 0.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.Classes.Enum;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_LeitorFacialMap : BaseMap<PRO_LeitorFacialDTO>
    {
        public PRO_LeitorFacialMap()
        {
            this.Id(key => key.CodigoLeitor, key =>
            key.Generator(NHibernate.Mapping.ByCode.Generators.Native));

            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Marca, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Modelo, p =>
            {
                p.Length(50);
            });

            this.Property(p => p.Descricao, p =>
            {
                p.Length(250);
            });
            this.Property(p => p.Porta, p =>
            {
                p.Length(5);
            });
            this.Property(p => p.Usuario, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Senha, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.Host, p =>
            {
                p.Length(200);
            });
            this.Property(p => p.Serial, p =>
            {
                p.Length(50);
            });
            this.Property(p => p.UltimoAcesso, p =>
            {
                p.Column(c => c.Default("getDate()"));
                p.NotNullable(true);
            });
            // BaixaVisitante and HabilitaSSL pair a default of 0 with not-null. As a result, rows
            // inserted straight into a table built from this mapping still get a definite value.
            this.Property(p => p.BaixaVisitante, p =>
            {
                p.Column(c => { c.Default(0); });
                p.NotNullable(true);
            });

            this.Property(p => p.HabilitaSSL, p =>
            {
                p.Column(c => { c.Default(0); });
                p.NotNullable(true);
            });
            // TipoAcesso sets not-null on the column rather than on the property, and it sets its
            // default in a second Column call. Both calls shape this property's single column.
            this.Property(x => x.TipoAcesso, p =>
            {
                p.Column(c => c.NotNullable(true));
                p.Column(c => c.Default(0));
            });
            this.Table("PRO_LeitorFacial");
        }
    }
}
