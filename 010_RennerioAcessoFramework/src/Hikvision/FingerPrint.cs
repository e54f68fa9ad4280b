/*
 * Rennerio.Acesso.Framework.Hikvision: the fingerprint messages of the Hikvision access terminals
 * (ISAPI). CaptureFingerPrint goes as XML (POST ISAPI/AccessControl/CaptureFingerPrint, answer
 * <CaptureFingerPrint> with the template in fingerData, Base64); FingerPrint/SetUp and
 * FingerPrint/Delete go as JSON.
 */
using RestSharp.Deserializers;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Rennerio.Acesso.Framework.Hikvision
{
    [XmlRoot("CaptureFingerPrintCond", Namespace = "http://www.isapi.org/ver20/XMLSchema")]
    public class CaptureFingerPrintRequest
    {
        public CaptureFingerPrintRequest()
        {
        }

        public CaptureFingerPrintRequest(int pFingerNo)
        {
            fingerNo = pFingerNo;
        }

        [XmlAttribute("version")]
        public string version = "2.0";

        public int fingerNo { get; set; }
    }

    public class CaptureFingerPrintResponse
    {
        [DeserializeAs(Name = "fingerData")]
        public string FingerData { get; set; }

        [DeserializeAs(Name = "fingerNo")]
        public int FingerNo { get; set; }

        [DeserializeAs(Name = "fingerPrintQuality")]
        public int FingerPrintQuality { get; set; }
    }

    /// <summary>
    /// A captured fingerprint: its finger number and the Base64 template.
    /// </summary>
    public class Template
    {
        public Template(CaptureFingerPrintResponse pCaptura)
        {
            FingerNo = pCaptura.FingerNo;
            FingerData = pCaptura.FingerData;
        }

        public int FingerNo { get; set; }
        public string FingerData { get; set; }
    }

    /// <summary>
    /// Body of FingerPrint/SetUp: {"FingerPrintCfg":{...}}; a panic template goes as duress.
    /// </summary>
    public class FingerPrintRecord
    {
        public FingerPrintRecord(string pEmployeeNo, string pFingerData, bool pPanico)
        {
            FingerPrintCfg = new FingerPrintCfg
            {
                employeeNo = pEmployeeNo,
                fingerData = pFingerData,
                fingerType = pPanico ? "duress" : "normalFP",
                enableCardReader = new int[] { 1 },
                fingerPrintID = 1
            };
        }

        public FingerPrintCfg FingerPrintCfg { get; set; }
    }

    public class FingerPrintCfg
    {
        public string employeeNo { get; set; }
        public int[] enableCardReader { get; set; }
        public int fingerPrintID { get; set; }
        public string fingerType { get; set; }
        public string fingerData { get; set; }
    }

    /// <summary>
    /// Body of FingerPrint/Delete: removes every fingerprint of one person.
    /// </summary>
    public class FingerPrintDeleteRequest
    {
        public FingerPrintDeleteRequest(string pEmployeeNo)
        {
            FingerPrintDelete = new FingerPrintDelete
            {
                mode = "byEmployeeNo",
                EmployeeNoDetail = new EmployeeNoDetail { employeeNo = pEmployeeNo }
            };
        }

        public FingerPrintDelete FingerPrintDelete { get; set; }
    }

    public class FingerPrintDelete
    {
        public string mode { get; set; }
        public EmployeeNoDetail EmployeeNoDetail { get; set; }
    }

    public class EmployeeNoDetail
    {
        public string employeeNo { get; set; }
    }

    public static class SerializeUtil
    {
        /// <summary>
        /// The object as UTF-8 XML text, as the ISAPI XML endpoints take it.
        /// </summary>
        public static string ExtrairXML(object pObjeto)
        {
            XmlSerializer serializer = new XmlSerializer(pObjeto.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    serializer.Serialize(writer, pObjeto);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
