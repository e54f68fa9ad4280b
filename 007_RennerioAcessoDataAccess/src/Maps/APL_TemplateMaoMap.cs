/*
 * Maps hand records to the APL_TemplateMao table. Each record holds up to four fingerprint
 * templates, each with finger and format text of at most 30 characters, plus a panic flag.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_TemplateMaoMap : BaseMap<APL_TemplateMaoDTO>
    {
        public APL_TemplateMaoMap() : base()
        {
            // CodigoCliente, Unidade, Tipo and CodigoPessoa get assigned generators, so callers
            // must set them before saving; only CodigoTemplate uses Native.
            Property(p => p.CodigoCliente, p => { Id(key => key.CodigoCliente, key => { key.Generator(Generators.Assigned); key.Column("Codigo"); }); });
            // The length limits go on the property customizer p, not on the key: 10 characters for
            // Unidade and 35 for Tipo.
            Property(p => p.Unidade, p => { Id(key => key.Unidade, key => { key.Generator(Generators.Assigned); key.Column("Codigo"); p.Length(10); }); });
            Property(p => p.Tipo, p => { Id(key => key.Tipo, key => { key.Generator(Generators.Assigned); key.Column("Codigo"); p.Length(35); }); });
            Property(p => p.CodigoPessoa, p => { Id(key => key.CodigoPessoa, key => { key.Generator(Generators.Assigned); key.Column("Codigo"); }); });
            Property(p => p.CodigoTemplate, p => { Id(key => key.CodigoTemplate, key => { key.Generator(Generators.Native); key.Column("Codigo"); }); });
            Id(key => key.CodigoTemplate, key => { key.Generator(Generators.Native); });
            // varchar(MAX), as in the template map, so a whole template's text fits.
            Property(p => p.Template1, p => { p.Column(c => { c.SqlType("varchar(MAX)"); }); });
            Property(p => p.Template2, p => { p.Column(c => { c.SqlType("varchar(MAX)"); }); });
            Property(p => p.Template3, p => { p.Column(c => { c.SqlType("varchar(MAX)"); }); });
            Property(p => p.Template4, p => { p.Column(c => { c.SqlType("varchar(MAX)"); }); });
            // Each Dedo and Format column is limited to 30 characters, so longer text will not fit
            // a schema generated from this map.
            Property(p => p.Dedo1, p => p.Length(30));
            Property(p => p.Dedo2, p => p.Length(30));
            Property(p => p.Dedo3, p => p.Length(30));
            Property(p => p.Dedo4, p => p.Length(30));
            Property(p => p.Format1, p => p.Length(30));
            Property(p => p.Format2, p => p.Length(30));
            Property(p => p.Format3, p => p.Length(30));
            Property(p => p.Format4, p => p.Length(30));
            Property(p => p.Panico);
            Table("APL_TemplateMao");
        }
    }
}
