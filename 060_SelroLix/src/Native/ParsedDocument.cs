/*
 * Holds three strings, named as Base64 text, that are set together through the constructor and
 * cannot be changed from outside the class afterward.
 */
namespace SelroLix.Native
{
    internal class ParsedDocument
    {
        public string SignedDataSummaryBase64 { get; private set; }
        public string SignedDataSummarySignatureBase64 { get; private set; }
        public string ScidBase64 { get; private set; }

        public ParsedDocument(string signedDataSummary, string signedDataSummarySignature, string scid)
        {
            SignedDataSummaryBase64 = signedDataSummary;
            SignedDataSummarySignatureBase64 = signedDataSummarySignature;
            ScidBase64 = scid;
        }
    }
}
