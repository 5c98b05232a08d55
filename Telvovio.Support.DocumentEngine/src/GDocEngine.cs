using System;
using System.Data;
using System.IO;
using Telvovio.Support.Database;

namespace Telvovio.Support.DocumentEngine
{
    /// <summary>
    /// Stand-in for the form-recognition engine (it tells which registered document type a stored file is and reads
    /// its fields). The engine and its form-type definitions ship in no file here: no document is recognised, so the
    /// callers store the file without form fields.
    /// </summary>
    public class GDocEngine
    {
        /// <summary>Result of the recognition of a document.</summary>
        public enum EDocumentStatus
        {
            NotRecognized,
            Recognized,
            DocTypeKnown
        }

        /// <summary>
        /// Recognition of the document: none here (documentType and result stay as they are).
        /// </summary>
        public EDocumentStatus CheckDocument(GDatabase database, Stream document, string fileName, ref string documentType, ref string result)
        {
            return EDocumentStatus.NotRecognized;
        }

        /// <summary>
        /// The fields of a recognised document; no document is recognised here, so reading one is refused.
        /// </summary>
        public DataSet ProcessDocument(GDatabase database, Stream document, string fileName, ref string documentType)
        {
            throw new NotSupportedException("The form-recognition engine is not present: " + fileName);
        }
    }

    /// <summary>
    /// Zpracování formulářů při vložení el. souboru (parametr databáze gin_ele_zprform): 0 vyplní a vyhodnotí pole
    /// (výchozí; 057 GWflElObraz formuláře zpracuje pro každou hodnotu kromě 1).
    /// </summary>
    public enum GEleZpracovaniFormulare
    {
        VyplnAVyhodnotDoPole = 0,
    }
}
