/*
 * Maps APL_EncomendaTratativaDTO to the APL_EncomendaTratativa table, keyed by a natively
 * generated Codigo. CodigoEncomenda is a plain column rather than an association, so rows link to
 * APL_Encomenda only by matching values.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_EncomendaTratativaMap : BaseMap<APL_EncomendaTratativaDTO> 
	{
	 public APL_EncomendaTratativaMap()
	 {
		Id(key =>key.Codigo,key=>key.Generator(Generators.Native));
		Property(p => p.CodigoEncomenda );
		Property(p => p.DataHora, p =>  {p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
		Property(p => p.Titulo, p => p.Length(50));
		Property(p => p.Texto, p => p.Length(2000));
		Property(p => p.Responsavel, p => p.Length(200));
		Property(p => p.Usuario, p => p.Length(50));
		Property(p => p.Maquina, p => p.Length(100));
		Table("APL_EncomendaTratativa");
		}
	}
}
