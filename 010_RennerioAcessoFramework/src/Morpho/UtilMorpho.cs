/*
 * Turns stored finger text into Morpho SDK enums and reads one template's fields from a hand by
 * index. It returns UNKNOWN or null instead of throwing when the text does not parse or the index
 * is past the end.
 */
using System;
using Morpho.MorphoAccess.Maci;

namespace Rennerio.Acesso.Framework.SDK
{
    /// <summary>Conversões entre os templates de mão gravados (APL_TemplateMao) e os tipos do SDK Morpho.</summary>
    public static class UtilMorpho
    {
        public static BioDataFormat GetBioDataFormat(string pFormato)
        {
            BioDataFormat retorno;
            // Any text that TryParse cannot read as a BioDataFormat name or number gives UNKNOWN.
            return Enum.TryParse(pFormato, out retorno) ? retorno : BioDataFormat.UNKNOWN;
        }

        public static BioDataIdentifier GetBioDataId(string pDedo)
        {
            BioDataIdentifier retorno;
            return Enum.TryParse(pDedo, out retorno) ? retorno : BioDataIdentifier.UNKNOWN;
        }

        public static string GetFingerUri(TemplateMao pMao, int pIndice)
        {
            // With 4 templates, indices 0 to 3 return that template's Uri and 4 or more return
            // null. The two methods below use the same bound.
            return pIndice < pMao.Templates.Length ? pMao.Templates[pIndice].Uri : null;
        }

        public static BioDataIdentifier GetFingerIdentifier(TemplateMao pMao, int pIndice)
        {
            return pIndice < pMao.Templates.Length ? pMao.Templates[pIndice].Dedo : BioDataIdentifier.UNKNOWN;
        }

        public static BioDataFormat GetFingerFormat(TemplateMao pMao, int pIndice)
        {
            return pIndice < pMao.Templates.Length ? pMao.Templates[pIndice].Formato : BioDataFormat.UNKNOWN;
        }
    }
}
