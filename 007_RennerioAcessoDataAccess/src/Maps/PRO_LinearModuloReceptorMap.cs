/*
 * Maps receptor entries to the PRO_LinearModuloReceptor table. Each receptor carries a client
 * code, a module code and an address, plus a type and descriptions for four readers.
 */
using Rennerio.Acesso.Classes;
using Rennerio.Acesso.DataAccess.Base;
using NHibernate.Mapping.ByCode;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class PRO_LinearModuloReceptorMap : BaseMap<PRO_LinearModuloReceptorDTO>
    {
        public PRO_LinearModuloReceptorMap()
        {
            Id(key => key.CodigoReceptor, key => { key.Generator(Generators.Native); });
            Property(p => p.CodigoCliente);
            // CodigoModulo is a plain column rather than a mapped association, so loading a
            // receptor never loads its module.
            Property(p => p.CodigoModulo);
            Property(p => p.Endereco);
            Property(p => p.Tipo, p => { p.Length(20); });
            Property(p => p.Descricao, p => { p.Length(150); });            
            Property(p => p.DescLeitor1, p => { p.Length(150); });
            Property(p => p.DescLeitor2, p => { p.Length(150); });
            Property(p => p.DescLeitor3, p => { p.Length(150); });
            Property(p => p.DescLeitor4, p => { p.Length(150); });
            Table("PRO_LinearModuloReceptor");
        }
    }
}
