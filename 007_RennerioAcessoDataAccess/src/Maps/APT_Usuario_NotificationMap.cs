/*
 * Maps device notification registrations to APT_Usuario_Notification. Client and user codes are
 * required, and both key strings are capped at 255 characters. The id comes from the database's
 * native generator and uses its default column name.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APT_Usuario_NotificationMap : BaseMap<APT_Usuario_NotificationDTO>
    {
        public APT_Usuario_NotificationMap() : base() {
            Id(
                key => key.Codigo,
                m =>
                {
                    m.Generator(Generators.Native);
                }
            );
            Property(p => p.CodigoCliente, p =>
            {
                p.NotNullable(true);
            });
            Property(p => p.CodigoUsuario, p =>
            {
                p.NotNullable(true);
            });
            // Without a Column call, each property maps to a column with the same name as the
            // property.
            Property(p => p.KeyDispositivo, p =>
            {
                p.Length(255);
            });
            Property(p => p.KeyFirebase, p =>
            {
                p.Length(255);
            });
            Table("APT_Usuario_Notification");
        }
    }
}
