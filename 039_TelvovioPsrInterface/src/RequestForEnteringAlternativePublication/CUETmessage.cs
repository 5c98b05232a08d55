// The central official board's (CUET) request to publish a document (message type
// CUET.RequestForEnteringAlternativePublication 1.5), written from 057 GWflUPSRCUET, which fills and sends it; the XSD
// it was generated from is not in the code, so element names are the member names.
using System;
using System.Xml.Serialization;

namespace Telvovio.Psr.Interface {

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestForEnteringAlternativePublication/1.5")]
    [XmlRoot(Namespace="http://schemas.gov.sk/form/CUET.RequestForEnteringAlternativePublication/1.5", IsNullable=false)]
    public partial class CUETmessage {
        [XmlElement(IsNullable=true)]
        public string CUETId { get; set; }
        public string CUETRequestorId { get; set; }
        public CUETmessageCUETRequest CUETRequest { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestForEnteringAlternativePublication/1.5")]
    public partial class CUETmessageCUETRequest {
        public CUETmessageCUETRequestCUETRequestForEntering CUETRequestForEntering { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestForEnteringAlternativePublication/1.5")]
    public partial class CUETmessageCUETRequestCUETRequestForEntering {
        public string Publishers { get; set; }
        public CUETmessageCUETRequestCUETRequestForEnteringCUETDocument CUETDocument { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://schemas.gov.sk/form/CUET.RequestForEnteringAlternativePublication/1.5")]
    public partial class CUETmessageCUETRequestCUETRequestForEnteringCUETDocument {
        public string IdAuthor { get; set; }
        public string IdByAuthor { get; set; }
        public string DocumentName { get; set; }
        public string RegistrySymbol { get; set; }
        public string RegistryCase { get; set; }
        public string DocumentAbstract { get; set; }
        public DateTime PublishedFrom { get; set; }
        public string TimeOfPublication { get; set; }
        public string AlternativePublicationType { get; set; }
        public string AlternativePublicationTypeCode { get; set; }
        public DateTime AlternativePublicationFrom { get; set; }
        [XmlIgnore]
        public bool AlternativePublicationFromSpecified { get; set; }
        public DateTime AlternativePublicationTo { get; set; }
        [XmlIgnore]
        public bool AlternativePublicationToSpecified { get; set; }
        public string DocumentType { get; set; }
        public string DocumentTypeCode { get; set; }
    }

    /// <summary>
    /// Code of the alternative publication's kind (AlternativePublicationTypeCode); only the one 057 sends.
    /// </summary>
    public enum CUETRequestForEntering_Document_Publication_Type {
        OFFICE_BOARD,
    }

    /// <summary>
    /// Code of the published document's kind (DocumentTypeCode); only the one 057 sends.
    /// </summary>
    public enum CUETRequestForEntering_DocumentType_For_Publicaton {
        OTHER_DOCUMENT,
    }
}
