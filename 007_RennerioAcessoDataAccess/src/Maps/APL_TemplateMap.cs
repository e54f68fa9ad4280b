/*
 * Maps single fingerprint templates to the APL_Template table. Each row is keyed by a
 * database-generated CodigoTemplate and carries client, unit, type, biometric ids, template text,
 * finger name and a panic flag.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_TemplateMap : BaseMap<APL_TemplateDTO>
    {
        public APL_TemplateMap() : base()
        {
            Property(p => p.CodigoCliente, p => { Id(key => key.CodigoCliente, key => { key.Generator(Generators.Assigned); key.Column("CodigoCliente"); }); });
            Property(p => p.Unidade, p => { Id(key => key.Unidade, key => { key.Generator(Generators.Assigned); p.Length(10); key.Column("Unidade"); }); });
            Property(p => p.Tipo, p => { Id(key => key.Tipo, key => { key.Generator(Generators.Assigned); p.Length(30); key.Column("Tipo"); }); });
            // The Id calls above set assigned generators and explicit column names for
            // CodigoCliente, Unidade and Tipo.
            Id(key => key.CodigoTemplate, key => { key.Generator(Generators.Native); });
            Property(p => p.IDBiometria);
            Property(p => p.IDTemplate);
            // varchar(MAX) removes the default string length limit, so long template text fits.
            Property(p => p.Template, p => { p.Column(c => { c.SqlType("varchar(MAX)"); }); });
            Property(p => p.TemplateAux, p => { p.Column(c => { c.SqlType("varchar(MAX)"); }); });
            // Finger names are capped at 20 characters here, against 30 in the hand map.
            Property(p => p.Dedo, p => p.Length(20));
            Property(p => p.Panico);
            Table("APL_Template");
        }
    }
}
