/*
 * Maps PRO_CameraIPDTO onto the PRO_CameraIP table in the constructor. The map declares a natively
 * generated key and length limits on the text columns, and it sets no NOT NULL rules or defaults.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_CameraIPMap : BaseMap<PRO_CameraIPDTO>
    {
        public PRO_CameraIPMap()
        {
            // The database dialect's native strategy generates CodigoCamera on insert.
            Id(key => key.CodigoCamera, key => { key.Generator(Generators.Native); });

            Property(p => p.CodigoCliente);

            Property(p => p.NumeroCamera);

            Property(p => p.Marca, p => { p.Length(100); });

            Property(p => p.Modelo, p => { p.Length(100); });

            Property(p => p.Descricao, p => { p.Length(150); });

            Property(p => p.Host, p => { p.Length(150); });

            Property(p => p.Porta, p => { p.Length(5); });

            Property(p => p.Usuario, p => { p.Length(20); });

            Property(p => p.Senha, p => { p.Length(50); });

            Property(p => p.Serial, p => { p.Length(100); });

            Property(p => p.Direcao, p => { p.Length(50); });

            Property(p => p.CodigoAcionador);

            Property(p => p.Funcao, p => { p.Length(50); });

            // Columns keep their property names, and only the table name is given.
            Table("PRO_CameraIP");
        }
    }
}
