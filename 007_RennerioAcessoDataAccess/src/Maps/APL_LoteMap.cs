/*
 * Maps the lot DTO to the APL_Lote table. The key is generated by the database, client, block and
 * unit are kept as integer codes, and the lot, block, unit and owner contact fields are
 * length-limited strings.
 */
using Rennerio.Acesso.Classes;
using NHibernate.Mapping.ByCode;
using Rennerio.Acesso.DataAccess.Base;

namespace Rennerio.Acesso.DataAccess.Maps
{
    public class APL_LoteMap : BaseMap<APL_LoteDTO>
    {
        public APL_LoteMap()
        {
            // Generators.Native lets the NHibernate dialect choose how the key is made, such as an
            // identity column or a sequence, so CodigoLote comes from the database on insert.
            Id<int>(key => key.CodigoLote, key => { key.Generator(Generators.Native); });
            Property<int>(p => p.CodigoCliente);
            Property<int>(p => p.CodigoQuadra);
            Property<string>(p => p.Quadra, p => { p.Length(15); });
            Property<string>(p => p.Lote, p => { p.Length(15); });
            Property<int>(p => p.IDUnidade);
            Property<int>(p => p.IDBloco);
            Property<string>(p => p.Unidade, p => { p.Length(10); });
            Property<string>(p => p.Bloco, p => { p.Length(15); });
            Property<string>(p => p.NomeProprietario, p => { p.Length(100); });
            Property<string>(p => p.TelefoneProprietario, p => { p.Length(15); });
            Property<string>(p => p.EmailProprietario, p => { p.Length(150); });
            Table("APL_Lote");
        }
    }
}
