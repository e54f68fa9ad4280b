// Stand-in for the Virdi UCBioBSP COM SDK (UCBioBSPCOMLib): FIR import and 1:1 match only.
// A FIR here is the Base64 of the imported minutiae; two FIRs match when their minutiae are equal.
using System;
using System.Collections.Generic;

namespace UCBioBSPCOMLib
{
    public interface IFPData
    {
        string TextFIR { get; }
        void Import(int bPurpose, int nFingerID, int nSampleNumber, int nTemplateType, int nTemplateSize, object Template1, object Template2);
    }
    public interface IMatching
    {
        int MatchingResult { get; }
        void VerifyMatch(object ProcessedFIR, object StoredFIR);
    }
    public interface ITemplateInfo { }
    public interface IDevice { }
    public interface IExtraction { }
    public interface IFastSearch { }

    public class UCBioBSP : IFPData, IMatching, ITemplateInfo, IDevice, IExtraction, IFastSearch
    {
        public object FPData { get { return this; } }
        public object Matching { get { return this; } }
        public object TemplateInfo { get { return this; } }
        public object Device { get { return this; } }
        public object Extraction { get { return this; } }
        public object FastSearch { get { return this; } }

        public string TextFIR { get; private set; }
        public int MatchingResult { get; private set; }

        /// <summary>
        /// The purpose, finger id, template type and size are ignored here, and the second template
        /// is appended only when nSampleNumber exceeds one, unlike the SDK, which builds a real FIR
        /// from them.
        /// </summary>
        public void Import(int bPurpose, int nFingerID, int nSampleNumber, int nTemplateType, int nTemplateSize, object Template1, object Template2)
        {
            List<byte> dados = new List<byte>();
            if (Template1 is byte[]) dados.AddRange((byte[])Template1);
            if (nSampleNumber > 1 && Template2 is byte[]) dados.AddRange((byte[])Template2);
            TextFIR = Convert.ToBase64String(dados.ToArray());
        }

        public void VerifyMatch(object ProcessedFIR, object StoredFIR)
        {
            MatchingResult = ProcessedFIR != null && !string.IsNullOrEmpty(ProcessedFIR.ToString()) && Equals(ProcessedFIR, StoredFIR) ? 1 : 0;
        }
    }
}
