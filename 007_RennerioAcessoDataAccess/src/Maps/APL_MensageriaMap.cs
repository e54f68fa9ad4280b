/*
 * Maps APL_MensageriaDTO to the APL_Mensageria table with a natively generated CodigoMensageria
 * key. Its four columns have no explicit length or type, so NHibernate infers them from the
 * property types.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_MensageriaMap : BaseMap<APL_MensageriaDTO> 
	{
	 public APL_MensageriaMap()
	 {
		Id(key =>key.CodigoMensageria,key=>key.Generator(Generators.Native));
		Property(p => p.CodigoUsuarioTo );
		Property(p => p.CodigoUsuarioFrom );
		Property(p => p.MenssagemEnviada );
		Property(p => p.MenssagemLida );
		Table("APL_Mensageria");
		}
	}
}
