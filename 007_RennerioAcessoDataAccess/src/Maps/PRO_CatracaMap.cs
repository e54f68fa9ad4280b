/*
 * Maps the turnstile DTO to the PRO_Catraca table with NHibernate mapping by code. It declares the
 * key, the string column lengths and one defaulted, non-nullable timestamp column. Columns take
 * their property names, and DTO properties not listed here stay unmapped.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_CatracaMap : BaseMap<PRO_CatracaDTO>
    {
        public PRO_CatracaMap()
        {
            // The Native generator leaves CodigoCatraca to the database's identity or sequence
            // strategy, so the database assigns it when the object is saved.
            Id(key => key.CodigoCatraca, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Marca, p => p.Length(100));
            Property(p => p.Modelo, p => p.Length(100));
            Property(p => p.Descricao, p => p.Length(150));
            Property(p => p.Host, p => p.Length(150));
            Property(p => p.Porta, p => p.Length(5));
            Property(p => p.Usuario, p => p.Length(20));
            Property(p => p.Senha, p => p.Length(50));
            Property(p => p.ContactIDPanico, p => p.Length(10));
            Property(p => p.SerialID, p => p.Length(50));
            Property(p => p.TempoOcioso, p => p.Length(50));
            Property(p => p.VersaoFirmware, p => p.Length(50));
            // The getDate() default only takes effect when an insert leaves this column out, and
            // NotNullable makes a null value fail.
            Property(p => p.UltimoEvento, p => { p.Column(c => c.Default("getDate()")); p.NotNullable(true); });
            Property(p => p.PontoDeColeta);
            Property(p => p.StatusColeta, p => p.Length(50));
            Property(p => p.TemplateColetado1, p => p.Length(4000));
            Property(p => p.TemplateColetado2, p => p.Length(4000));
            Property(p => p.SentidoEntrada, p => p.Length(50));
            Property(p => p.ModoOperacao, p => p.Length(50));
            Property(p => p.AntiPassback);
            Property(p => p.CodigoPessoaUltima);

            Table("PRO_Catraca");
        }
    }
}
