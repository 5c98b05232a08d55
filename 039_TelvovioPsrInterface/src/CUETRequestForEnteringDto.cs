using System;
using Telvovio.General;

namespace Telvovio.Psr.Interface
{
    /// <summary>
    /// A request to publish a document on the central official board (CUET): the document's data and
    /// publication window, its file (read from the document store by Ixb and Verze) and the ids of the
    /// message that carries it (057 GWflUPSRCUET fills and sends it).
    /// </summary>
    [Serializable]
    public class CUETRequestForEnteringDto : IGDto
    {
        public GString IdByAuthor { get; set; }
        public GString DocumentName { get; set; }
        public GString RegistrySymbol { get; set; }
        public GString RegistryCase { get; set; }
        public GString DocumentAbstract { get; set; }
        public GDateTime PublishedFrom { get; set; }
        /// <summary>The number of days of the publication, as text.</summary>
        public GString TimeOfPublication { get; set; }
        public GString AlternativePublicationType { get; set; }
        public GString AlternativePublicationTypeCode { get; set; }
        public GDateTime AlternativePublicationFrom { get; set; }
        public GDateTime AlternativePublicationTo { get; set; }
        public GString DocumentType { get; set; }
        public GString DocumentTypeCode { get; set; }
        public GString CUETId { get; set; }
        public GString NaseUriadresa { get; set; }
        public GString Ixb { get; set; }
        public GInt32 Verze { get; set; }
        public GString FileName { get; set; }
        public GString FileDescription { get; set; }
        public byte[] FileData { get; set; }
        public bool FileIsSigned { get; set; }
        public string MemieType { get; set; }
        public Guid ZadostID { get; set; }
        public Guid MessageID { get; set; }
        public Guid CorrelationID { get; set; }
    }
}
