// The completion events of the LTD web service proxy (LTDWebService.cs), as wsdl.exe writes them next to
// the proxy: one delegate and one event-argument class per operation, holding the SOAP results.
namespace Telvovio.ToPDF.Support.LTDWebService {

    /// <summary>
    /// Handlers take the raising object as sender and this operation's argument class. A method
    /// whose second parameter is TestWebServiceCompletedEventArgs fits only this delegate, so it
    /// cannot be attached to another operation's event by mistake.
    /// </summary>
    public delegate void TestWebServiceCompletedEventHandler(object sender, TestWebServiceCompletedEventArgs e);

    public partial class TestWebServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the operation's return values as untyped objects, in the order the creator packed
        /// them. Nothing in this class casts, counts or checks them.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly can build these arguments. The base class keeps
        /// exception, cancelled and userState and exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal TestWebServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // Keeps the caller's array by reference, not as a copy, so a later write into that
            // array by its owner shows through this field.
            this.results = results;
        }
    }

    /// <summary>
    /// A handler whose second parameter is AsyncCompletedEventArgs can still be bound to this
    /// delegate through parameter contravariance. It then sees only Error, Cancelled and UserState,
    /// not the results.
    /// </summary>
    public delegate void TestLicenceCompletedEventHandler(object sender, TestLicenceCompletedEventArgs e);

    public partial class TestLicenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Nothing stops a null or empty array from arriving here, so code that indexes it must
        /// first know the call succeeded. For example, results[0] on a zero-length array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// To the base class, a null exception with cancelled false is the success case; a non-null
        /// exception or cancelled true marks the call as failed.
        /// </summary>
        internal TestLicenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Same two-parameter shape as every handler in this file: object sender, then the argument
    /// class of this one operation.
    /// </summary>
    public delegate void ConvertFileCompletedEventHandler(object sender, ConvertFileCompletedEventArgs e);

    public partial class ConvertFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Value-type results sit here boxed, and unboxing must name the exact type. A boxed int
        /// read as (long)results[0] throws InvalidCastException, while (long)(int)results[0] works.
        /// </summary>
        private object[] results;

        /// <summary>
        /// userState comes back unchanged as UserState, which lets one handler tell apart several
        /// calls that are in flight at once.
        /// </summary>
        internal ConvertFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Kept apart from ConvertFileCompletedEventHandler although the shapes match, because each
    /// delegate type names its own argument class.
    /// </summary>
    public delegate void ConvertFileExCompletedEventHandler(object sender, ConvertFileExCompletedEventArgs e);

    public partial class ConvertFileExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Private but not readonly, so any code inside this class, including another partial
        /// declaration of it, may replace the array after construction.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Before reading results, a reader should call the base's protected
        /// RaiseExceptionIfNecessary, as the Result getters in AutomatedConversionLE.cs do. It
        /// throws TargetInvocationException wrapping Error when Error is set, and
        /// InvalidOperationException when Cancelled is true.
        /// </summary>
        internal ConvertFileExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ConvertFileFromURLCompletedEventHandler(object sender, ConvertFileFromURLCompletedEventArgs e);

    public partial class ConvertFileFromURLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Because the class is partial, other declarations of it in this namespace and assembly
        /// merge with this one, so a member added there must not reuse the name results.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The parameters come in the order results, exception, cancelled, userState; the last
        /// three pass on to the base constructor in the same order.
        /// </summary>
        internal ConvertFileFromURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// A separate delegate type per operation means a subscriber to CompressPDF completions
    /// receives only CompressPDFCompletedEventArgs.
    /// </summary>
    public delegate void CompressPDFCompletedEventHandler(object sender, CompressPDFCompletedEventArgs e);

    public partial class CompressPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AsyncCompletedEventArgs derives from EventArgs, so an instance can also be handed to
        /// code that expects only EventArgs.
        /// </summary>
        private object[] results;

        /// <summary>
        /// cancelled true with a null exception is accepted. The base then reports Cancelled
        /// without Error, and RaiseExceptionIfNecessary still throws.
        /// </summary>
        internal CompressPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void TestConvertFileCompletedEventHandler(object sender, TestConvertFileCompletedEventArgs e);

    public partial class TestConvertFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A non-null exception does not clear this array: whatever the creator put in stays
        /// stored, and the failure shows only through Error.
        /// </summary>
        private object[] results;

        internal TestConvertFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The event type for GetProfileList completions. Print2PDF_WebService.GetProfileList has the
    /// same name but is a synchronous call with out parameters and uses none of these types.
    /// </summary>
    public delegate void GetProfileListCompletedEventHandler(object sender, GetProfileListCompletedEventArgs e);

    public partial class GetProfileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The arguments are stored as given, with no check that the array length matches what the
        /// operation returns.
        /// </summary>
        internal GetProfileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GetTimeStampCompletedEventHandler(object sender, GetTimeStampCompletedEventArgs e);

    public partial class GetTimeStampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A string result should be read with a cast that tolerates null: (string)null is fine,
        /// but a non-string element throws InvalidCastException.
        /// </summary>
        private object[] results;

        internal GetTimeStampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void TestTimeStampServiceCompletedEventHandler(object sender, TestTimeStampServiceCompletedEventArgs e);

    public partial class TestTimeStampServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A reader should test results.Length before indexing, because a two-element array read at
        /// [2] fails rather than yielding null.
        /// </summary>
        private object[] results;

        internal TestTimeStampServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handlers for this delegate must take pdfaVerifyCompletedEventArgs exactly as spelled,
    /// lowercase start included, since C# names are case-sensitive.
    /// </summary>
    public delegate void pdfaVerifyCompletedEventHandler(object sender, pdfaVerifyCompletedEventArgs e);

    public partial class pdfaVerifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal pdfaVerifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void pdfaConvertCompletedEventHandler(object sender, pdfaConvertCompletedEventArgs e);

    public partial class pdfaConvertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// An array result can be read with the as operator, which gives null instead of throwing
        /// when the element has another type.
        /// </summary>
        private object[] results;

        internal pdfaConvertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void pdfaConvertExCompletedEventHandler(object sender, pdfaConvertExCompletedEventArgs e);

    public partial class pdfaConvertExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// pdfaConvertEx and pdfaConvert have distinct argument classes, so a handler for one
        /// cannot receive the other's arguments.
        /// </summary>
        private object[] results;

        internal pdfaConvertExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void TestPDFACompletedEventHandler(object sender, TestPDFACompletedEventArgs e);

    public partial class TestPDFACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Each instance keeps its own array, so completions of separate calls never share a
        /// results field.
        /// </summary>
        private object[] results;

        internal TestPDFACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvAnalyzeCompletedEventHandler(object sender, ltvAnalyzeCompletedEventArgs e);

    public partial class ltvAnalyzeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The base class also stores cancelled, and its Cancelled property returns it unchanged
        /// for the handler to test first.
        /// </summary>
        internal ltvAnalyzeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvRegisterCompletedEventHandler(object sender, ltvRegisterCompletedEventArgs e);

    public partial class ltvRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Error is the exception object passed here, not a wrapper. Only RaiseExceptionIfNecessary
        /// wraps it when it throws.
        /// </summary>
        internal ltvRegisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvUpdateCompletedEventHandler(object sender, ltvUpdateCompletedEventArgs e);

    public partial class ltvUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ltvUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The handler type for ltvUnregister completions; the sender a handler receives is whatever
    /// object raises the event.
    /// </summary>
    public delegate void ltvUnregisterCompletedEventHandler(object sender, ltvUnregisterCompletedEventArgs e);

    public partial class ltvUnregisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ltvUnregisterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvGetInfoCompletedEventHandler(object sender, ltvGetInfoCompletedEventArgs e);

    public partial class ltvGetInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ltvGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvGetForUpdateCompletedEventHandler(object sender, ltvGetForUpdateCompletedEventArgs e);

    public partial class ltvGetForUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// results is assigned once by this constructor, and nothing else in this declaration
        /// writes to it.
        /// </summary>
        private object[] results;

        internal ltvGetForUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// ltvSign and ltvSign2 each get their own delegate and argument class, so both can be
    /// subscribed side by side with separate handlers.
    /// </summary>
    public delegate void ltvSignCompletedEventHandler(object sender, ltvSignCompletedEventArgs e);

    public partial class ltvSignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ltvSignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvSign2CompletedEventHandler(object sender, ltvSign2CompletedEventArgs e);

    public partial class ltvSign2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ltvSign2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ltvTimestampCompletedEventHandler(object sender, ltvTimestampCompletedEventArgs e);

    public partial class ltvTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The boxed-value rule applies here too: a numeric result must be unboxed to its exact
        /// stored type before it is converted.
        /// </summary>
        private object[] results;

        internal ltvTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void TestLTVCompletedEventHandler(object sender, TestLTVCompletedEventArgs e);

    public partial class TestLTVCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// A test call's completion carries the same error, cancel and state triple as every other
        /// operation in this file.
        /// </summary>
        internal TestLTVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GetVersionInfoCompletedEventHandler(object sender, GetVersionInfoCompletedEventArgs e);

    public partial class GetVersionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetVersionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void TestOCRCompletedEventHandler(object sender, TestOCRCompletedEventArgs e);

    public partial class TestOCRCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// If userState was null when the call started, UserState is null here as well, since the
        /// base returns exactly what it was given.
        /// </summary>
        private object[] results;

        internal TestOCRCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void PdfToTextCompletedEventHandler(object sender, PdfToTextCompletedEventArgs e);

    public partial class PdfToTextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// PdfToText and PdfToText2 complete through separate argument classes, so each stores its
        /// own results array.
        /// </summary>
        internal PdfToTextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void PdfToText2CompletedEventHandler(object sender, PdfToText2CompletedEventArgs e);

    public partial class PdfToText2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal PdfToText2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ReadBarcodeCompletedEventHandler(object sender, ReadBarcodeCompletedEventArgs e);

    public partial class ReadBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// A single handler can serve ReadBarcode and ReadBarcodeToString only if its second
        /// parameter is the shared base type, AsyncCompletedEventArgs.
        /// </summary>
        internal ReadBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ReadBarcodeToStringCompletedEventHandler(object sender, ReadBarcodeToStringCompletedEventArgs e);

    public partial class ReadBarcodeToStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ReadBarcodeToStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GenerateBarcodeToPDFCompletedEventHandler(object sender, GenerateBarcodeToPDFCompletedEventArgs e);

    public partial class GenerateBarcodeToPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The PDF and image variants of barcode generation use separate argument classes, each
        /// with its own untyped array.
        /// </summary>
        internal GenerateBarcodeToPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GenerateBarcodeToImageCompletedEventHandler(object sender, GenerateBarcodeToImageCompletedEventArgs e);

    public partial class GenerateBarcodeToImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GenerateBarcodeToImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GenerateCBA_QR_ToPDFCompletedEventHandler(object sender, GenerateCBA_QR_ToPDFCompletedEventArgs e);

    public partial class GenerateCBA_QR_ToPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// GenerateCBA_QR_ToPDF keeps its underscores in every derived name, and handlers must
        /// match that spelling.
        /// </summary>
        internal GenerateCBA_QR_ToPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GenerateCBA_QR_ToImageCompletedEventHandler(object sender, GenerateCBA_QR_ToImageCompletedEventArgs e);

    public partial class GenerateCBA_QR_ToImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GenerateCBA_QR_ToImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void AddAttachmentCompletedEventHandler(object sender, AddAttachmentCompletedEventArgs e);

    public partial class AddAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// Stored arrays are not validated, so an element of an unexpected type surfaces only when
        /// a reader casts it.
        /// </summary>
        internal AddAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void ConvertWebPageCompletedEventHandler(object sender, ConvertWebPageCompletedEventArgs e);

    public partial class ConvertWebPageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The argument object lives as long as any handler keeps it, and the results array stays
        /// reachable with it.
        /// </summary>
        internal ConvertWebPageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GetSignatureReport2CompletedEventHandler(object sender, GetSignatureReport2CompletedEventArgs e);

    public partial class GetSignatureReport2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// The order of declarations in this file has no effect; GetSignatureReport2 before
        /// GetSignatureReport changes nothing.
        /// </summary>
        internal GetSignatureReport2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public delegate void GetSignatureReportCompletedEventHandler(object sender, GetSignatureReportCompletedEventArgs e);

    public partial class GetSignatureReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetSignatureReportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The last operation's handler type, with the same sender-then-arguments shape as all the
    /// others.
    /// </summary>
    public delegate void facRegisterFileCompletedEventHandler(object sender, facRegisterFileCompletedEventArgs e);

    public partial class facRegisterFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal facRegisterFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            // Like every constructor here, this one stores the array reference last, after the
            // base has taken the other three values.
            this.results = results;
        }
    }
}
