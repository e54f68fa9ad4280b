/*
 * Maps APL_EventoFechadoDTO with only a natively generated Codigo identifier; no other property or
 * table name is set here.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_EventoFechadoMap : BaseMap<APL_EventoFechadoDTO> 
	{
	 public APL_EventoFechadoMap()
	 {
		Id(key =>key.Codigo,key=>key.Generator(Generators.Native));
		}
	}
}
