/*
 * Maps APL_ReferenciaPanicoDTO to the APL_ReferenciaPanico table, keyed by a natively generated
 * CodigoRefenciaPanico.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_ReferenciaPanicoMap : BaseMap<APL_ReferenciaPanicoDTO> 
	{
	 public APL_ReferenciaPanicoMap()
	 {
		Id(key =>key.CodigoRefenciaPanico,key=>key.Generator(Generators.Native));
		Property(p => p.CodigoCameraPanico );
		Property(p => p.CodigoEquipamento );
		Property(p => p.CodigoCliente );
		Property(p => p.TipoEquipamento );
		// Descricao has no Length, so its column size comes from NHibernate's default for the
		// property type.
		Property(p => p.Descricao );
		Table("APL_ReferenciaPanico");
		}
	}
}
