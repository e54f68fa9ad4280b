/*
 * Maps APL_EncomendaDTO to the APL_Encomenda table through NHibernate mapping by code, using
 * CodigoEncomenda as the key and setting length limits on its string columns.
 */
using System;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Maps;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace  Rennerio.Acesso.DataAccess.Maps 
{
	public class APL_EncomendaMap : BaseMap<APL_EncomendaDTO> 
	{
	 public APL_EncomendaMap()
	 {
		Property(p => p.CodigoCliente );
		Property(p => p.Unidade );		
		// Native lets the configured dialect choose how keys are generated, and Int32 fixes the
		// identifier type regardless of the property's declared type.
		Id(p=>p.CodigoEncomenda, m =>{ m.Generator(Generators.Native);  m.Type(NHibernate.NHibernateUtil.Int32); });
		Property(p => p.Bloco, p => p.Length(15));
		Property(p => p.IDScondBloco );
		Property(p => p.IDScondUnidade );
		Property(p => p.Descricao, p => p.Length(250));
		Property(p => p.Status, p => p.Length(20));
		Property(p => p.TipoVolume, p => p.Length(20));
		Property(p => p.DataEntrada );
		
		// DataEntrada is declared NOT NULL with a getDate() default, so schema generation emits a
		// column the database fills when an insert omits it.
		Property(p => p.DataEntrada, p => {  p.Column(c => c.Default("getDate()")); p.NotNullable(true);  });
		Property(p => p.DataRetirada );
		Property(p => p.DataRetirada, p => {  p.Column(c => c.Default("'2000-01-01'")); p.NotNullable(true);  });
		Property(p => p.CodigoPessoaQuemRetirou );
		Property(p => p.NomeQuemRetirou, p => p.Length(20));
		Property(p => p.Observacao, p => p.Length(8000));
		Property(p => p.CodigoVerificacao );
		Property(p => p.ContraSenha, p => p.Length(10));
		Property(p => p.CodigoImagem );
		Table("APL_Encomenda");
		}
	}
}
