/*
 * Maps biometric records to APL_Biometria, keyed by a generated CodigoBiometria, with the person,
 * image and type stored as plain columns.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_BiometriaMap : BaseMap<APL_BiometriaDTO>
    {
        public APL_BiometriaMap()
        {
            this.Id(key => key.CodigoBiometria, key => key.Generator(Generators.Native));
            this.Property(p => p.CodigoCliente);
            this.Property(p => p.Unidade, p => p.Length(10));
            // ID is stored as an ordinary value, not as the key, and this mapping places no
            // uniqueness rule on it.
            this.Property(p => p.ID);
            this.Property(p => p.Descricao, p => p.Length(150));
            this.Property(p => p.CodigoPessoa);
            this.Property(p => p.CodigoImagem);
            this.Property(p => p.Tipo, p => p.Length(10));
            this.Table("APL_Biometria");
        }
    }
}
