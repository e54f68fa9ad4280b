/*
 * Maps the image DTO to the APL_Imagem table through NHibernate's mapping-by-code API. It sets
 * string lengths, gives the image data a text column, and makes both flags non-nullable with a
 * column default of 0.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;
using System;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_ImagemMap : BaseMap<APL_ImagemDTO>
    {
        public APL_ImagemMap()
        {
            Id<int>(key => key.CodigoImagem, key => { key.Generator(Generators.Native); });
            Property<int>(p => p.CodigoCliente);
            Property<string>(p => p.Unidade, p => { p.Length(10); });
            Property<string>(p => p.Tipo, p => { p.Length(25); });
            // Img gets the SQL type text rather than a length-limited string column, so no Length
            // setting caps the stored image data.
            Property<string>(p => p.Img, p => { p.Column(c => c.SqlType("text")); });
            Property<string>(p => p.Length, p => { p.Length(20); });
            Property<bool>(p => p.FacialValido, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Property<bool>(p => p.AWSBackup, p => { p.Column(c => c.Default(0)); p.NotNullable(true); });
            Table("APL_Imagem");
        }
    }
}
