// The schema types of the LTD web service proxy (LTDWebService.cs, ConvertOptions.cs,
// LTD_WebService_conversionOptions.cs) that no file held: its enums with the values the code names, and
// the option and result classes it passes.
namespace Telvovio.ToPDF.Support.LTDWebService {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer writes enum values by member name in this namespace, so PdfFormat.PDF_A_2b
    /// travels as the text PDF_A_2b. Numeric values follow declaration order from 0 (PDF is 0,
    /// PDF_A_2b is 4), so inserting a member shifts every later number.
    /// </summary>
    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum PdfFormat { PDF, PDF_A_1a, PDF_A_1b, PDF_A_2a, PDF_A_2b, PDF_A_2u, PDF_A_3a, PDF_A_3b, PDF_A_3u }

    /// <summary>
    /// A field of a one-member enum defaults to 0, which is Unspecified, so a new object sends
    /// Unspecified unless the field is set.
    /// </summary>
    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum DocType { Unspecified }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum SignatureType { Unspecified }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum AttachmentType { Unspecified }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum Barcode_Subtype { Barcode_QR }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum PageSize { A4 }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum PageOrientation { Portrait }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum MergeMode { Overwrite }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum PlacementMode { AllPages }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum HorizontalPosition { Center }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum VerticalPosition { Center }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum PlacementLayer { Bottom }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum Coordinates_Format { Points }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum RevocationChecking { Unspecified }

    /// <summary>
    /// When reading, a member name the enum lacks makes XmlSerializer throw
    /// InvalidOperationException, so each enum must list every value the service can return.
    /// </summary>
    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public enum EncryptionAlgorithm { PdfEncryption128BitRC4 }

    /// <summary>
    /// Empty classes serialize as empty elements. On reading, child elements they do not declare
    /// are skipped by XmlSerializer's default handling.
    /// </summary>
    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public class ZFO_options { }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public class Attachments_Settings { }

    [XmlType(Namespace = "http://software602.com/longtermdocs/")]
    public class ConvertPdfResult { }
}
