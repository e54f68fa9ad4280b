using Morpho.MorphoAccess.Maci;

namespace Rennerio.Acesso.Framework.SDK
{
    /// <summary>Mão lida pelo sensor multi-dedos do Morpho.</summary>
    public enum Hand
    {
        Left,
        Right
    }

    public static class HandExtension
    {
        private static readonly BioDataIdentifier[] DedosDireita = { BioDataIdentifier.RIGHT_INDEX, BioDataIdentifier.RIGHT_MIDDLE, BioDataIdentifier.RIGHT_RING, BioDataIdentifier.RIGHT_LITTLE };
        private static readonly BioDataIdentifier[] DedosEsquerda = { BioDataIdentifier.LEFT_INDEX, BioDataIdentifier.LEFT_MIDDLE, BioDataIdentifier.LEFT_RING, BioDataIdentifier.LEFT_LITTLE };

        /// <summary>Os quatro dedos (indicador a mínimo) que o sensor lê de uma vez para a mão informada.</summary>
        public static BioDataIdentifier[] GetWaveHandIdentifiers(this Hand pMao)
        {
            return (BioDataIdentifier[])(pMao == Hand.Left ? DedosEsquerda : DedosDireita).Clone();
        }

        /// <summary>Mão a que pertence o dedo.</summary>
        public static Hand GetHand(this BioDataIdentifier pDedo)
        {
            return pDedo.ToString().StartsWith("LEFT") ? Hand.Left : Hand.Right;
        }
    }
}
