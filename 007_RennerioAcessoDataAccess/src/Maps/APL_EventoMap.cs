/*
 * Maps APL_EventoDTO to the APL_Evento table, keyed by a natively generated CodigoEvento. String
 * columns get explicit lengths, and numeric codes are mapped as plain columns rather than
 * associations.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_EventoMap : BaseMap<APL_EventoDTO> 
	{
	 public APL_EventoMap()
	 {
		Id(key =>key.CodigoEvento,key=>key.Generator(Generators.Native));
		Property(p => p.CodigoCliente );
		Property(p => p.Unidade, p => p.Length(10));
		Property(p => p.TipoEquipamento, p => p.Length(150));
		Property(p => p.CodigoEquipamento );
		Property(p => p.DescricaoEquipamento, p => p.Length(150));
		Property(p => p.CodigoPessoa );
		Property(p => p.NomePessoa, p => p.Length(250));
		// DataHora is declared NOT NULL with a getDate() column default, so generated schema
		// supplies the current date when an insert omits it.
		Property(p => p.DataHora, p =>  {p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
		Property(p => p.Observacao, p => p.Length(500));
		Property(p => p.CodigoImagem );
		Property(p => p.TipoEvento, p => p.Length(500));
		Property(p => p.Leitora);
		Table("APL_Evento");
		}
	}
}
