/*
 * Maps PRO_CameraDTO onto the PRO_Camera table in the constructor. It has a natively generated key
 * and one length-limited description column.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_CameraMap : BaseMap<PRO_CameraDTO>
    {
        public PRO_CameraMap()
        {
            Id(key => key.CodigoCamera, key => { key.Generator(Generators.Native); });

            Property(p => p.CodigoCliente);
            
            Property(p => p.CodigoDVR);
            
            Property(p => p.NumeroCamera);

            Property(p => p.Descricao, p => { p.Length(200); });

            // Only the table name is set, so columns use the property names.
            Table("PRO_Camera");
        }

    }
}
