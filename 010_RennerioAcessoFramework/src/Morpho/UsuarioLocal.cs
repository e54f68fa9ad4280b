/*
 * Maps a user of the Morpho terminal's local database to and from the SDK Record. ToMaciRecord
 * copies the name, custom fields, duplicate detection and the templates of both hands.
 * FromMaciRecord splits the record's BioData back into a left and a right hand by the finger's
 * name. GetWaveHand chooses which hand to present.
 */
using System.Collections.Generic;
using System.Linq;
using Morpho.MorphoAccess.Maci;

namespace Rennerio.Acesso.Framework.SDK
{
    /// <summary>Usuário do banco local do terminal Morpho, com os templates das duas mãos.</summary>
    public class UsuarioLocal
    {
        public UsuarioLocal(string pId)
        {
            Id = pId;
        }

        public string Id { get; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public TemplateMao LeftHand { get; set; }
        public TemplateMao RightHand { get; set; }
        public Dictionary<string, string> UserData { get; set; }
        public bool DuplicateDetectionEnabled { get; set; }

        public Record ToMaciRecord()
        {
            Record lRecord = new Record
            {
                Id = Id,
                FirstName = FirstName,
                LastName = LastName,
                DuplicateDetection = DuplicateDetectionEnabled
            };
            // When UserData is null no custom fields are written; otherwise each pair is set on
            // lRecord.Fields through the indexer.
            if (UserData != null)
                foreach (KeyValuePair<string, string> item in UserData)
                    lRecord.Fields[item.Key] = item.Value;
            // Left-hand templates are added before right-hand ones, and a null hand is skipped.
            // Each template goes through Template.ToBioData, so a null Uri adds empty data.
            foreach (TemplateMao lMao in new[] { LeftHand, RightHand })
                if (lMao != null)
                    foreach (Template lTemplate in lMao.Templates)
                        lRecord.AddBioData(lTemplate.ToBioData());
            return lRecord;
        }

        public static UsuarioLocal FromMaciRecord(Record pRecord)
        {
            // GetHand sends a BioData to the left hand only when its identifier's name starts with
            // LEFT. Every other identifier, UNKNOWN included, goes to the right hand.
            BioData[] lBioData = pRecord.GetBioData();
            return new UsuarioLocal(pRecord.Id)
            {
                FirstName = pRecord.FirstName,
                LastName = pRecord.LastName,
                UserData = new Dictionary<string, string>(pRecord.Fields),
                DuplicateDetectionEnabled = pRecord.DuplicateDetection,
                LeftHand = new TemplateMao(Hand.Left, lBioData.Where(w => w.Identifier.GetHand() == Hand.Left).Select(Template.FromBioData).ToArray()),
                RightHand = new TemplateMao(Hand.Right, lBioData.Where(w => w.Identifier.GetHand() == Hand.Right).Select(Template.FromBioData).ToArray())
            };
        }

        /// <summary>A mão lida pelo sensor: a que tem templates (a direita quando as duas têm).</summary>
        public TemplateMao GetWaveHand()
        {
            // When RightHand is null or has no templates, LeftHand is returned even if it is null
            // or empty too.
            if (RightHand != null && RightHand.Templates.Length > 0)
                return RightHand;
            return LeftHand;
        }
    }
}
