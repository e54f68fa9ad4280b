/*
 * Holds fingerprint templates as Base64 text together with their format and finger, and converts
 * them to and from the Morpho SDK BioData. TemplateMao groups the templates of one hand.
 */
using System;
using Morpho.MorphoAccess.Maci;

namespace Rennerio.Acesso.Framework.SDK
{
    /// <summary>Template de um dedo: dados em Base64, formato e dedo.</summary>
    public class Template
    {
        public Template(string pUri, BioDataFormat pFormato, BioDataIdentifier pDedo)
        {
            Uri = pUri;
            Formato = pFormato;
            Dedo = pDedo;
        }

        public string Uri { get; }
        public BioDataFormat Formato { get; }
        public BioDataIdentifier Dedo { get; }

        public BioData ToBioData()
        {
            // A null Uri becomes an empty byte vector instead of an exception, while text that is
            // not Base64 makes FromBase64String throw. The data type is always FINGERPRINT.
            return new BioData(new ByteVector(Convert.FromBase64String(Uri ?? "")), BioDataType.FINGERPRINT, Formato, Dedo);
        }

        public static Template FromBioData(BioData pBioData)
        {
            return new Template(Convert.ToBase64String(pBioData.Data.ToArray()), pBioData.Format, pBioData.Identifier);
        }
    }

    /// <summary>Templates dos dedos de uma mão.</summary>
    public class TemplateMao
    {
        public TemplateMao(Hand pMao, Template[] pTemplates)
        {
            Mao = pMao;
            // A null array becomes an empty one, so Templates.Length can be read without a null
            // check.
            Templates = pTemplates ?? new Template[0];
        }

        public Hand Mao { get; }
        public Template[] Templates { get; }
    }
}
