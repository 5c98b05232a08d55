/*
 * Calls the PRONOM web service over SOAP to fetch the current signature file, and describes the
 * XML it returns. getSignatureFileV1 sends an empty request element and reads back a response. The
 * response holds the signature file, which holds the collection of file formats. Each file format
 * carries ID, Name, PUID, Version and MIMEType as XML attributes. Its child elements (extensions,
 * priorities, internal signature ids) are stored in one array, with a parallel array naming which
 * element each item came from. The remaining classes are completion arguments for asynchronous
 * calls and carry only an exception, a cancellation flag and a user state.
 */
using System.Xml.Serialization;
namespace Telvovio.DocConv.Common.PronomService
{
    /// <summary>
    /// SOAP client of the PRONOM web service (The National Archives): downloads the current signature file, whose
    /// file formats refresh the PRONOM dictionary (GPronomManager).
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name = "PronomServiceSoap", Namespace = "http://pronom.nationalarchives.gov.uk")]
    public class PronomService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Document/literal with bare parameters: the request object itself is the SOAP body
        /// element, and the response is the single returned element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pronom.nationalarchives.gov.uk:getSignatureFileV1In", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("getSignatureFileV1Response", Namespace = "http://pronom.nationalarchives.gov.uk")]
        public getSignatureFileV1Response getSignatureFileV1([XmlElementAttribute(Namespace = "http://pronom.nationalarchives.gov.uk")] getSignatureFileV1 getSignatureFileV1)
        {
            // Invoke returns the decoded body parts in order, so the response is always the first
            // element.
            object[] results = this.Invoke("getSignatureFileV1", new object[] { getSignatureFileV1 });
            return ((getSignatureFileV1Response)(results[0]));
        }
    }

    /// <summary>
    /// The request element has no content; the call needs no arguments.
    /// </summary>
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://pronom.nationalarchives.gov.uk")]
    public class getSignatureFileV1
    {
    }

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://pronom.nationalarchives.gov.uk")]
    public class getSignatureFileV1Response
    {
        public getSignatureFileV1ResponseSignatureFile SignatureFile { get; set; }
    }

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://pronom.nationalarchives.gov.uk")]
    public class getSignatureFileV1ResponseSignatureFile
    {
        /// <summary>
        /// The signature file sits in a different XML namespace from the service envelope, so it is
        /// declared here and on the types below.
        /// </summary>
        [XmlElementAttribute(Namespace = "http://www.nationalarchives.gov.uk/pronom/SignatureFile")]
        public SignatureFileType FFSignatureFile { get; set; }
    }

    /// <summary>The signature file: its file formats.</summary>
    [XmlTypeAttribute(Namespace = "http://www.nationalarchives.gov.uk/pronom/SignatureFile")]
    public class SignatureFileType
    {
        [XmlArrayItemAttribute("FileFormat", IsNullable = false)]
        public FileFormatType[] FileFormatCollection { get; set; }
    }

    /// <summary>One file format: id, PUID, name, MIME type, version and its extensions (items named Extension).</summary>
    [XmlTypeAttribute(Namespace = "http://www.nationalarchives.gov.uk/pronom/SignatureFile")]
    public class FileFormatType
    {
        /// <summary>
        /// Items and ItemsElementName are parallel arrays. Items[i] holds the text, and
        /// ItemsElementName[i] tells whether it was an Extension, a HasPriorityOverFileFormatID or
        /// an InternalSignatureID element. To get a format's extensions, keep only the items whose
        /// name is Extension.
        /// </summary>
        [XmlElementAttribute("Extension", typeof(string))]
        [XmlElementAttribute("HasPriorityOverFileFormatID", typeof(string))]
        [XmlElementAttribute("InternalSignatureID", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items { get; set; }

        /// <summary>
        /// This array is not written as XML itself; the serializer fills it to record the element
        /// name of each entry in Items.
        /// </summary>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public FileFormatTypeItem[] ItemsElementName { get; set; }

        [XmlAttributeAttribute()]
        public string ID { get; set; }

        [XmlAttributeAttribute()]
        public string Name { get; set; }

        [XmlAttributeAttribute()]
        public string PUID { get; set; }

        [XmlAttributeAttribute()]
        public string Version { get; set; }

        [XmlAttributeAttribute()]
        public string MIMEType { get; set; }
    }

    /// <summary>
    /// The arguments only carry the outcome of an asynchronous call: an exception, whether it was
    /// cancelled, and the caller's state. There is no result value.
    /// </summary>
    public class getSignatureFileV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getSignatureFileV1CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public class getSignatureFileVersionV1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getSignatureFileVersionV1CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
