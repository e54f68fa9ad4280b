/*
 * Maps APL_FeriadoDTO with a natively generated Codigo key, and sets schema defaults on three NOT
 * NULL columns; no Table call appears here.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_FeriadoMap : BaseMap<APL_FeriadoDTO> 
	{
	 public APL_FeriadoMap()
	 {
		Id(key =>key.Codigo,key=>key.Generator(Generators.Native));
		Property(p => p.CodigoCliente,p =>  {p.Column(c => c.Default(0)); p.NotNullable(true); });
		Property(p => p.Descricao, p => p.Length(100));
		Property(p => p.Data, p =>  {p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
		// When the generated schema is applied, RepeteAnual defaults to 1, and CodigoCliente
		// defaults to 0.
		Property(p => p.RepeteAnual,p =>  {p.Column(c => c.Default(1)); p.NotNullable(true); });
		}
	}
}
