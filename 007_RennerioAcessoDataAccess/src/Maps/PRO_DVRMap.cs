/*
 * Maps the DVR DTO to the PRO_DVR table by code. String columns carry explicit lengths, while
 * CodigoCliente and QuantidadeCameras take NHibernate's default mapping for their property types.
 */
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_DVRMap : BaseMap<PRO_DVRDTO>
    {
        public PRO_DVRMap()
        {
            // Native generation leaves CodigoDVR to the database's identity or sequence, and the
            // value is filled in when the object is saved.
            Id(key => key.CodigoDVR, key => key.Generator(Generators.Native));
            Property(p => p.CodigoCliente);
            Property(p => p.Marca, p => p.Length(100));
            Property(p => p.Host, p => p.Length(200));
            Property(p => p.PortaWeb, p => p.Length(5));
            Property(p => p.PortaDados, p => p.Length(5));
            Property(p => p.PortaRTSP, p => p.Length(5));
            Property(p => p.Descricao, p => p.Length(200));
            Property(p => p.Usuario, p => p.Length(50));
            Property(p => p.Senha, p => p.Length(50));
            Property(p => p.QuantidadeCameras);

            Table("PRO_DVR");
        }
    }
}
