/*
 * RetornoAPIBigData: the answer of the BigData document OCR service (frmVisitante.ValidaDocumentoBigData,
 * shown by frmFichaBigData): the fields read from the document.
 */
namespace Rennerio.Acesso.Framework.SDK
{
    public class RetornoAPIBigData
    {
        public DocInfoBigData DocInfo { get; set; }
    }

    public class DocInfoBigData
    {
        public string IDENTIFICATIONNUMBER { get; set; }
        public string NAME { get; set; }
        public string CPF { get; set; }
        public string FATHERNAME { get; set; }
        public string MOTHERNAME { get; set; }
        public string BIRTHDATE { get; set; }
    }
}
