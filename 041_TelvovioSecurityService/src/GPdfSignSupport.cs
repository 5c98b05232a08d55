/*
 * Signs PDF documents with PAdES signatures, adds document timestamps, and reads back signature,
 * certificate, timestamp and revocation details. Every Sign and SignPAdES overload ends in
 * PrepareOrSignPDFPAdES. That method builds an enhanced PAdES handler with an optional appearance,
 * policy and timestamp client. It then either saves the signed document or writes a
 * distributed-signing state that MakePDFDcSignature and FinishDistributedSignature complete later.
 * Reading runs from GetPdfSgnInfo through decryption to ReadSignature, which picks the PAdES or
 * the simple reader for each signature's handler. Timestamp errors are caught by an event handler
 * into two instance fields, which CheckTrySigningAgain uses with an attempt counter to choose
 * between a retry on the primary URL, a switch to the alternative URL, or giving up.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Telvovio.Support.Tools;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// Support for working with PDF signatures.
	/// </summary>
	public class GPdfSignSupport : GCertStoreBasedObject
	{
		#region Private fields
		/// <summary>
		/// Class-wide logger used for trace output such as the SHA-1 of the input before and after
		/// signing; the hash is computed inside a lambda passed to Trace, so its cost depends on
		/// how Trace evaluates it.
		/// </summary>
		private static readonly IGLogger Log = GLogManager.CurrentClassLogger();
		#endregion

		/// <summary>
		/// Name suffix set only to our signatures
		/// </summary>
		public static readonly string SignatureNameTelvovioOriginSuffix = "#G";

		/// <summary>
		/// Name suffix set only to signatures with Fictional mode enabled
		/// </summary>
		public static readonly string SignatureNameFictionSuffix = ":FP";

		/// <summary>
		/// Enum type for timestamp creation 
		/// </summary>
		private enum CreateTimeStampEnum
		{
			/// <summary>
			/// Do not create timestamp
			/// </summary>
			DontCreate,

			/// <summary>
			/// Create timestamp through HTTP/S
			/// </summary>
			CreateByHttp,

			/// <summary>
			/// Create timestamp through UDP
			/// </summary>
			CreateByData,
		}

        /// <summary>
        /// Last timestamp-protocol error code reported by the TSP client's OnTSPError event during
        /// the current operation. It is cleared before each subscription and again in cleanup, and
        /// read by CheckTrySigningAgain and when building error texts. It is instance state shared
        /// by every signing and timestamp method of this object.
        /// </summary>
        private SbbTspError? m_TspError = null;
        /// <summary>
        /// Counterpart of m_TspError for codes defined in SbbTlsError; TSPClient_OnTSPError_New
        /// sets at most one of the two per event.
        /// </summary>
        private SbbTlsError? m_TlsError = null;


        /// <summary>
        /// Delegate for remote signing
        /// </summary>
		public delegate void OnRemoteSignDelegate(string filename, byte[] hash, ref byte[] signedHash, int hashAlg, int timeoutMs, GCertificateInfoDTO certificateInfo, string pin, string transactionId, string operationId);
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="store">GCertificateStore</param>
		/// <param name="logger">Provider of logging facilities</param>
        public GPdfSignSupport(IGCertificateStore store = null, IGDocConvLog logger = null)
            : base(store, logger)
        {
        }

        #region Sign
		/// <summary>
		/// Sign PDF file.
		/// </summary>
        /// <param name="PDFFile">PDF file to be signed</param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
        public bool Sign(string PDFFile, GCertificate[] CertChain, DateTime SgnDate,
            GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, out string ErrorText)
        {
            // Convenience overload with no visual signature; the error number is dropped and only
            // success is reported.
            return this.Sign(PDFFile, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, null, out ErrorText);
        }

        /// <summary>
        /// Sign PDF file.
        /// </summary>
        /// <param name="PDFFile">PDF file to be signed</param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(string PDFFile, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, GPdfVisualSignConfig VisSgnConfig, out string ErrorText)
		{
			bool success = false;
			// Opened for read and write because the signed revision is saved back into the same
			// file stream; the using block closes the file even when signing throws.
			using (FileStream fs = File.Open(PDFFile, FileMode.Open, FileAccess.ReadWrite))
			{
				int l_iErrorCode;
				// prepareDC is false, so a complete signature is produced. No prepared visual text
				// is passed, so it is built from the signing date and chain when VisSgnConfig is
				// set. maxTsAttempts is 1 with a 1000 ms delay, so only an alternative timestamp
				// URL can add a second attempt.
				this.PrepareOrSignPDFPAdES(fs, false, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, 
					VisSgnConfig, null, 1, 1000, 
					out l_iErrorCode, out ErrorText);
				// Success means error number zero; failures caught inside PrepareOrSignPDFPAdES
				// reach the caller as exceptions rather than as a false result.
				success = l_iErrorCode == 0;
			}
			return success;
		}

        /// <summary>
		/// Sign PDF file.
		/// </summary>
        /// <param name="stream"></param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(Stream stream, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, out string ErrorText)
        {
			// Stream version of the same convenience: invisible signature, error number dropped.
			return this.Sign(stream, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, null, out ErrorText);
        }

        /// <summary>
		/// Sign PDF file.
		/// </summary>
        /// <param name="stream"></param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Visual signature configuration</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(Stream stream, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, 
			GPdfVisualSignConfig VisSgnConfig, out string ErrorText)
		{
            int l_iErrorCode;
			// Same fixed arguments as the file overloads. The stream must be seekable and
			// writable, because signing rewinds it to the start on each attempt and saves the
			// signed document into it.
			this.PrepareOrSignPDFPAdES(stream, false, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, 
				VisSgnConfig, null, 1, 1000, 
				out l_iErrorCode, out ErrorText);
			// The caller keeps ownership of the stream; it is neither closed nor disposed here.
			return l_iErrorCode == 0;
		}

        /// <summary>
		/// Sign PDF file.
		/// </summary>
		/// <param name="PDFFile">PDF file to be signed</param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="ErrNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(string PDFFile, GCertificate[] CertChain, DateTime SgnDate, 
            GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, out int ErrNum, out string ErrorText)
        {
			// Forwards with no visual configuration and passes the error number through unchanged.
			return this.Sign(PDFFile, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, null, out ErrNum, out ErrorText);
        }

        /// <summary>
		/// Sign PDF file.
		/// </summary>
		/// <param name="PDFFile">PDF file to be signed</param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(string PDFFile, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, 
			GPdfVisualSignConfig VisSgnConfig, out int ErrNum, out string ErrorText)
		{
			bool success = false;
			// Read/write access is needed because the new revision is written back into the file.
			using (FileStream fs = File.Open(PDFFile, FileMode.Open, FileAccess.ReadWrite))
			{
				// Error number and text come straight from the PAdES routine, which sets them to
				// zero and an empty string when signing completes.
				this.PrepareOrSignPDFPAdES(fs, false, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, 
					VisSgnConfig, null, 1, 1000, out ErrNum, out ErrorText);
				success = ErrNum == 0;
			}
			return success;
		}

        /// <summary>
		/// Sign PDF file.
		/// </summary>
		/// <param name="stream"></param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="ErrNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(Stream stream, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, 
			out int ErrNum, out string ErrorText)
        {
			// Stream overload without appearance; the error number is handed back to the caller.
			return this.Sign(stream, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, null, out ErrNum, out ErrorText);
        }

        /// <summary>
		/// Sign PDF file.
		/// </summary>
		/// <param name="stream"></param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool Sign(Stream stream, GCertificate[] CertChain, DateTime SgnDate,
            GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo,
            GPdfVisualSignConfig VisSgnConfig, out int ErrNum, out string ErrorText)
        {
			// Same fixed retry settings as the other overloads: one timestamp attempt and a 1000
			// ms delay before any retry.
			this.PrepareOrSignPDFPAdES(stream, false, CertChain, SgnDate, HashAlgorithm, Reason, 
				TSInfo, VisSgnConfig, null, 1, 1000, out ErrNum, out ErrorText);
			return ErrNum == 0;
        }

        /// <summary>
        /// Sign PDF file.
        /// </summary>
        /// <param name="PDFFile">PDF file to be signed</param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool SignPAdES(string PDFFile, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo,
			GPdfVisualSignConfig VisSgnConfig, out string ErrorText)
		{
			bool success = false;
			// Behaves exactly like the matching Sign overload; both produce an enhanced PAdES
			// signature through the same routine.
			using (FileStream fs = File.Open(PDFFile, FileMode.Open, FileAccess.ReadWrite))
			{
				int errorId = 0;
				// The error number is read only to compute the boolean result.
				this.PrepareOrSignPDFPAdES(fs, false, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, 
					VisSgnConfig, null, 1, 1000, out errorId, out ErrorText);
				success = errorId == 0;
			}
			return success;
        }

        /// <summary>
        /// Sign PDF file.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool SignPAdES(Stream stream, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo,
			GPdfVisualSignConfig VisSgnConfig, out string ErrorText)
        {
            int outputInt = 0;
			// Identical to the stream Sign overload with visual configuration; the error number
			// stays local.
			this.PrepareOrSignPDFPAdES(stream, false, CertChain, SgnDate, HashAlgorithm, Reason, 
				TSInfo, VisSgnConfig, null, 1, 1000, out outputInt, out ErrorText);
			return outputInt == 0;
		}

        /// <summary>
        /// Sign PDF file.
        /// </summary>
        /// <param name="PDFFile">PDF file to be signed</param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool SignPAdES(string PDFFile, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo,
			GPdfVisualSignConfig VisSgnConfig, out int ErrNum, out string ErrorText)
		{
			bool success = false;
			using (FileStream fs = File.Open(PDFFile, FileMode.Open, FileAccess.ReadWrite))
			{
				// Same call as the file Sign overload that returns an error number.
				this.PrepareOrSignPDFPAdES(fs, false, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, 
					VisSgnConfig, null, 1, 1000, out ErrNum, out ErrorText);
				success = ErrNum == 0;
			}
			return success;
		}

        /// <summary>
        /// Sign PDF file.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="CertChain">Certificate chain</param>
        /// <param name="SgnDate">Signature date (without milliseconds).</param>
        /// <param name="HashAlgorithm">Hash algorithm to be used.</param>
        /// <param name="Reason">Reason of signing (can be empty).</param>
        /// <param name="TSInfo">Timestamping parameters</param>
        /// <param name="VisSgnConfig">Configuration for visual signature</param>
        /// <param name="ErrNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns>True if document successfully signed.</returns>
		public bool SignPAdES(Stream stream, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, 
			GPdfVisualSignConfig VisSgnConfig, out int ErrNum, out string ErrorText)
		{
			// Same call as the stream Sign overload that returns an error number.
			this.PrepareOrSignPDFPAdES(stream, false, CertChain, SgnDate, HashAlgorithm, Reason, TSInfo, 
				VisSgnConfig, null, 1, 1000, out ErrNum, out ErrorText);
			return ErrNum == 0;
		}
		#endregion

		#region AddDocumentTimeStamp
		/// <summary>
		/// Adds a document timestamp to the caller's stream, which stays open. Failures are
		/// reported through the out values and a false result, not as exceptions, because the
		/// internal method catches them.
		/// </summary>
		public bool AddDocumentTimeStamp(Stream stream, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm, 
			string reason, GPdfVisualSignConfig VisSgnConfig, GVisualSgnText avissgntext,
			out int ErrorNum, out string ErrorText)
		{
			return this.AddDocumentTimeStampInternal(stream, TSInfo, HashAlgorithm, reason, out ErrorNum, out ErrorText);
		}

		/// <summary>
        /// Documents´s timestamp
        /// </summary>
        /// <param name="PDFFile">Path to final pdf file</param>
        /// <param name="TSInfo">Timestamp configuration</param>
        /// <param name="HashAlgorithm">Hash algorithm for timestamp</param>
        /// <param name="reason">Text reason for timestamping</param>
        /// <param name="ErrorNum">Error number</param>
        /// <param name="ErrorText">Error message</param>
        /// <returns></returns>
		public bool AddDocumentTimeStamp(string PDFFile, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm, 
			string reason, out int ErrorNum, out string ErrorText)
		{
			bool success = false;
			// File variant: opened for read and write so that the timestamped revision is saved
			// back into the same file.
			using (FileStream fs = File.Open(PDFFile, FileMode.Open, FileAccess.ReadWrite))
			{
				success = this.AddDocumentTimeStampInternal(fs, TSInfo, HashAlgorithm, reason, out ErrorNum, out ErrorText);
			}
			return success;
		}
		#endregion


        #region Sign info
		/// <summary>
		/// Get information about signatures in PDF.
		/// </summary>
		/// <param name="stream">PDF input stream</param>
		/// <param name="DisableValidation">Disables validation of the PDF signature</param>
		/// <returns></returns>
		public GPdfSgnInfo GetPdfSgnInfo(Stream stream, bool DisableValidation = false)
		{
			// Defaults for stream reading: usage-rights signatures excluded, no decryption
			// password or certificate, and each signature disposed after it is read. No SHA-256 of
			// the signed data is computed.
			return this.GetPdfSgnInfo(stream, false, false, null, null, true, DisableValidation);
		}

		/// <summary>
		/// Get information about signatures in PDF.
		/// </summary>
		/// <param name="doc">GTElPDFDocument</param>
		/// <param name="DisableValidation">Disables validation of the PDF signature</param>
		/// <returns></returns>
		public GPdfSgnInfo GetPdfSgnInfo(GTElPDFDocument doc, bool DisableValidation = false)
		{
			// Reads an already opened document without disposing its signatures and without
			// usage-rights signatures. This suits signatures that exist only in memory, as the
			// DosposeSignature description explains. No SHA-256 of signed data is computed.
			return this.GetPdfSgnInfo(doc, DisableValidation, false, null, null, false, false);
		}

        /// <summary>
        /// Get information about signatures in PDF.
        /// </summary>
        /// <param name="stream">PDF input stream</param>
        /// <param name="includeUsageRightsSign">Include also usage rights signatures</param>
        /// <param name="GetAllCerts">Get All signare certificates (true) / 
		/// /only signare certificate</param>
        /// <param name="DecriptionPass">Document password string</param>
        /// <param name="DecriptCert">Document decript certificate</param>
        /// <param name="DisposeSignature"></param>
        /// <param name="DisableValidation">Disabling validation of the PDF signature</param>
        /// <example><list>
        /// <item>I need signature read <c>includeUsageRightsSign</c> and <c>DisposeSignature</c> param setted true and others param setted false</item>
        /// <item>I need get certificates from document <c>GetAllCerts</c> and <c>DisposeSignature</c> param setted true and others param setted false </item>
        /// <item>I need set decript document password <c>DecriptionPass</c> param setted true and others param setted false</item>
        /// <item>I need set decript certificate from documents <c>DecriptCert</c> param setted true and others param setted false</item>
        /// <item>I want to read information from disk <c>DisposeSignature</c> param setted false and others setted true</item>
        /// </list> </example>
        /// <returns>Returns signature info about document</returns>
		public GPdfSgnInfo GetPdfSgnInfo(Stream stream, bool includeUsageRightsSign, 
			bool GetAllCerts, string DecriptionPass, GCertificate DecriptCert, bool DisposeSignature, bool DisableValidation = false)
        {
            WriteLn("Opening PDF document");
            // The document wrapper lives only for this call and is disposed after the signature
            // info has been built from it.
            using (GTElPDFDocument PdfDocument = new GTElPDFDocument(stream, this.Logger))
            {
                GPdfSgnInfo moPdfSgnInfo = new GPdfSgnInfo(PdfDocument);
                SBPDF.TElPDFDocument l_oPDFDocument = PdfDocument.PdfDocument;

                moPdfSgnInfo.Encrypted = l_oPDFDocument.Encrypted;
                // Delegates to the internal overload, which builds its own info object, including
                // version and encryption flag, from the same document.
                return this.GetPdfSgnInfo(PdfDocument, DisableValidation, includeUsageRightsSign, GetAllCerts, DecriptionPass, DecriptCert, DisposeSignature);
            }
        }

        /// <summary>
        /// Get information about signatures in PDF.
        /// </summary>
        /// <param name="PdfDocument">PDF Document attribute</param>
        /// <param name="includeUsageRightsSign">Include also usage rights signatures</param>
        /// <param name="GetAllCerts">Get All signare certificates (true) / 
		/// only signare certificate</param>
        /// <param name="DecriptionPass">Document password string</param>
        /// <param name="DecriptCert">Document decript certificate</param>
        /// <param name="DisposeSignature"></param>
        /// <example><list>
        /// <item>I need signature read <c>includeUsageRightsSign</c> and <c>DisposeSignature</c> param setted true and others param setted false</item>
        /// <item>I need get certificates from document <c>GetAllCerts</c> and <c>DisposeSignature</c> param setted true and others param setted false </item>
        /// <item>I need set decript document password <c>DecriptionPass</c> param setted true and others param setted false</item>
        /// <item>I need set decript certificate from documents <c>DecriptCert</c> param setted true and others param setted false</item>
        /// <item>I want to read information from disk <c>DisposeSignature</c> param setted false and others setted true</item>
        /// </list> </example>
        /// <returns>Returns signature info about document</returns>
		public GPdfSgnInfo GetPdfSgnInfo(GTElPDFDocument PdfDocument, bool includeUsageRightsSign, 
			bool GetAllCerts, string DecriptionPass, GCertificate DecriptCert, bool DisposeSignature)
		{
			// Validation is always enabled on this path.
			return this.GetPdfSgnInfo(PdfDocument, false, includeUsageRightsSign, GetAllCerts, DecriptionPass, DecriptCert, DisposeSignature);
		}

		/// <summary>
		/// Get information about signatures in PDF.
		/// </summary>
		/// <param name="PdfDocument"></param>
		/// <param name="DisableValidation"></param>
		/// <param name="includeUsageRightsSign"></param>
		/// <param name="GetAllCerts"></param>
		/// <param name="DecriptionPass"></param>
		/// <param name="DecriptCert"></param>
		/// <param name="DosposeSignature">If the TElPDFSignature is stored on a disk (non virtual)- True. If the signature is virtual - False</param>
		/// <returns></returns>
		internal GPdfSgnInfo GetPdfSgnInfo(GTElPDFDocument PdfDocument, bool DisableValidation, 
			bool includeUsageRightsSign, 
			// Unused parameter!
			bool GetAllCerts, string DecriptionPass, GCertificate DecriptCert, bool DosposeSignature)
		{
			// Adds the choice not to compute SHA-256 of the signed data, which would require
			// writing out every signed revision.
			return this.GetPdfSgnInfo(PdfDocument, DisableValidation, includeUsageRightsSign, 
				DecriptionPass, DecriptCert, DosposeSignature, false);
		}

		/// <summary>
		/// Core reader. It builds a GPdfSgnInfo with version and encryption flag, decrypts when
		/// needed, and then reads every signature in document order. Each result is stored under
		/// the signature's index in the document. When decryption fails or the document is
		/// unsigned, the info is returned with no signatures.
		/// </summary>
		public GPdfSgnInfo GetPdfSgnInfo(GTElPDFDocument PdfDocument, bool DisableValidation, 
			bool includeUsageRightsSign, 
			string DecriptionPass, GCertificate DecriptCert, bool disposeSignature, bool aReadSHA256OfData)
		{
				GPdfSgnInfo moPdfSgnInfo = new GPdfSgnInfo(PdfDocument);
				SBPDF.TElPDFDocument l_oPDFDocument = PdfDocument.PdfDocument;

				moPdfSgnInfo.PdfVersion = l_oPDFDocument.DocumentVersion;
				moPdfSgnInfo.Encrypted = l_oPDFDocument.Encrypted;

				bool bolGetSignatures;
				// Sets bolGetSignatures: true for unencrypted documents and after a successful
				// decrypt, false when decryption threw. In that case DecryptStatus is false on the
				// returned info.
				DecryptDocumentIfCrypted(ref moPdfSgnInfo, ref l_oPDFDocument, out bolGetSignatures, DecriptionPass, DecriptCert);
				if (bolGetSignatures)
				{
					if (l_oPDFDocument.Signed)
					{
						WriteLn("PDF is signed, signature count: {0} ", l_oPDFDocument.SignatureCount.ToString());
						moPdfSgnInfo.Signed = true;

						WriteLn("OwnActivatedSecurityHandlers {0}", l_oPDFDocument.OwnActivatedSecurityHandlers);
						WriteLn("ActivateSecurityHandlers {0}", l_oPDFDocument.ActivateSecurityHandlers);
						// Security handlers are forced on when they are off, so the loop below
						// reads each signature with handlers activated.
						if (!l_oPDFDocument.ActivateSecurityHandlers)
						{
							l_oPDFDocument.ActivateSecurityHandlers = true;
						}
						WriteLn("SBB version number: {0}", "22.0.8874.0");
						// Signatures are read by index from zero to SignatureCount minus one, and
						// that index is the key under which the results are stored.
						for (int i = 0; i < l_oPDFDocument.SignatureCount; i++)
						{
							SBPDF.TElPDFSignature signature = l_oPDFDocument.get_Signatures(i);
							// Type 3 is treated as a usage-rights signature, as the log message
							// states. Such signatures are read only when includeUsageRightsSign is
							// true; all other types are always read.
							if (signature.SignatureType == 3)
							{
								WriteLn("Signature number {0} is usage_rights signature. This signature is{1} added to output.",
									i, (includeUsageRightsSign ? "" : " NOT"));
								if (includeUsageRightsSign)
								{
									foreach (GPdfSign sgn in this.ReadSignature(DisableValidation, signature, i, disposeSignature, aReadSHA256OfData))
									{
										moPdfSgnInfo.Signatures.Add(i, sgn);
									}
								}
							}
							else
							{
								WriteLn("Adding signature to output");
								// A PAdES signature can yield several entries, one per CMS signer,
								// and each is added under the same document index i.
								foreach (GPdfSign sgn in this.ReadSignature(DisableValidation, signature, i, disposeSignature, aReadSHA256OfData))
								{
									moPdfSgnInfo.Signatures.Add(i, sgn);
								}
							}
							// Disposal is for signatures that exist on disk; in-memory signatures
							// are left alive for the caller.
							if (disposeSignature) signature.Dispose();
						}
					}
					else
					{
						WriteLn("Document is not signed.");
					}
				}
				else
				{
					WriteLn("Reading signatures not allowed.");
				}
				WriteLn("End of reading PDF signature info.");

				return moPdfSgnInfo;
        }

        /// <summary>
        /// Supplies decryption credentials that fit the document's encryption handler and decrypts.
        /// ReadSignatures tells the caller whether signature reading may continue. An unencrypted
        /// document passes through with ReadSignatures true and DecryptStatus untouched.
        /// </summary>
        private void DecryptDocumentIfCrypted(ref GPdfSgnInfo moPdfSgnInfo, ref SBPDF.TElPDFDocument PdfDocument, 
			out bool ReadSignatures, string DecriptionPass, GCertificate DecriptCert)
        {
            // Pri sifrovanem dokumentu vyzadat heslo a decriptnout
            if (PdfDocument.Encrypted)
            {
                WriteLn("PDF document is encrypted. Trying to decrypt.");

                try
                {
                    // For a password handler the user password is set only when the value is not
                    // blank; with a null or blank password Decrypt is still attempted with the
                    // handler's current setting.
                    if (PdfDocument.EncryptionHandler is SBPDFSecurity.TElPDFPasswordSecurityHandler)
                    {
                        if (DecriptionPass != null && DecriptionPass.Trim().Length > 0)
                        {
							(PdfDocument.EncryptionHandler as SBPDFSecurity.TElPDFPasswordSecurityHandler).UserPassword = DecriptionPass;
                        }
                    }
                    else if (PdfDocument.EncryptionHandler is SBPDFSecurity.TElPDFPublicKeySecurityHandler 
						&& DecriptCert != null)
                    {
						(PdfDocument.EncryptionHandler as SBPDFSecurity.TElPDFPublicKeySecurityHandler).CertStorage = new SBCustomCertStorage.TElMemoryCertStorage();
						(PdfDocument.EncryptionHandler as SBPDFSecurity.TElPDFPublicKeySecurityHandler).CertStorage.Add(DecriptCert.SBBCert, true);
                    }
                    
                    // Decrypt runs for every handler type. For a public-key handler, a fresh
                    // memory storage holding only DecriptCert is installed first when a
                    // certificate was given. Any other handler type reaches Decrypt with no extra
                    // credentials.
                    PdfDocument.Decrypt();
                    moPdfSgnInfo.DecryptStatus = true;
                    ReadSignatures = true;
                }
                catch (Exception ex)
                {
					// Any exception is logged and turned into DecryptStatus false and
					// ReadSignatures false; it does not propagate to the caller.
					WriteLn(ex, "Failed to decrypt PDF document");
                    moPdfSgnInfo.DecryptStatus = false;
                    ReadSignatures = false;
                }
            }
            else
            {
                ReadSignatures = true;
            }
        }
		#endregion

		/// <summary>
		/// Chooses the reader by handler type. The advanced PAdES handler derives from the plain
		/// public-key handler (ReadPAdESInnerSignature assigns one to a variable of the other
		/// type). The PAdES test must therefore come first, or PAdES signatures would be read as
		/// simple ones.
		/// </summary>
		private List<GPdfSign> ReadSignature(bool DisableValidation, SBPDF.TElPDFSignature signature, int SgnPositionNum, bool DisposeHandler, 
			bool aReadSHA256OfData)
		{
			if (signature.Handler is SBPAdES.TElPDFAdvancedPublicKeySecurityHandler)
			{
				return this.ReadPAdESSignatureSet(DisableValidation, signature, SgnPositionNum, DisposeHandler, aReadSHA256OfData);
			}
			else if (signature.Handler is SBPDFSecurity.TElPDFPublicKeySecurityHandler)
			{
				// Simple signatures always yield exactly one entry and are read with all chain
				// certificates kept.
				return new List<GPdfSign>(new GPdfSign[] { this.ReadSimpleSignature(DisableValidation, signature, SgnPositionNum, true, aReadSHA256OfData) });
			}
			else
			{
				// For other or missing handlers the simple reader is tried first, because it copes
				// with a null or foreign handler by logging and leaving fields at defaults.
				WriteLn("Unknown PDF signature type, trying to read as simple", true);
				try
				{
					return new List<GPdfSign>(new GPdfSign[] { this.ReadSimpleSignature(DisableValidation, signature, SgnPositionNum, true, aReadSHA256OfData) });
				}
				catch (Exception e)
				{
					WriteLn(e, "Failed to read simple signature.");
					// Fallback when the simple reader throws. An exception from the PAdES reader
					// here, for example for an unknown PAdES type, propagates to GetPdfSgnInfo.
					return this.ReadPAdESSignatureSet(DisableValidation, signature, SgnPositionNum, DisposeHandler, aReadSHA256OfData);
				}
			}
		}


        /// <summary>
        /// Read one simple (non PAdES) signature from the PDF file.
        /// </summary>
		/// <param name="DisableValidation">If the validation is disabled</param>
        /// <param name="signature">SBB specific PDF signature</param>
		/// <param name="SbbSignatureIndex"></param>
        /// <param name="AddAllCerts">Should we add all certificates in the path from topmost or only the signer.</param>
        /// <param name="aReadSHA256OfData">Should we include SHA256 of data? (it is slow especially for large files)</param>
        /// <returns>Read signature</returns>
		private GPdfSign ReadSimpleSignature(bool DisableValidation, 
			SBPDF.TElPDFSignature signature, int SbbSignatureIndex, bool AddAllCerts, 
			bool aReadSHA256OfData)
        {
            WriteLn("Reading simple(basic) PDF signature");

            // The entry carries the document signature index and this object's certificate store.
            GPdfSign moPdfSgn = new GPdfSign(SbbSignatureIndex, signature, this.Logger, this.GetCertificateStore());
            moPdfSgn.SignatureType = GPdfSign.SignatureTypeEnum.Standard;
            moPdfSgn.AuthorName = signature.AuthorName;
            moPdfSgn.ContactInfo = signature.ContactInfo;
            moPdfSgn.Reason = signature.Reason;
            moPdfSgn.SignatureName = signature.SignatureName;
            moPdfSgn.SignatureTypeNumber = signature.SignatureType;
            moPdfSgn.SigningTimeUTC = signature.SigningTime;
            moPdfSgn.UseHexEncoding = signature.UseHexEncoding;

			SBPDFSecurity.TElPDFPublicKeySecurityHandler l_oTElPDFPublicKeySecurityHandler = signature.Handler as SBPDFSecurity.TElPDFPublicKeySecurityHandler;
			if (signature.Handler == null)
			{
				 WriteLn("Security handler is null");
			}
			else
			{
				if (l_oTElPDFPublicKeySecurityHandler == null)
				 	WriteLn("Security handler is unknown. Type: {0}", signature.Handler.GetType());
			}
            // With validation disabled, Valid keeps its initial value in GPdfSign. That value then
            // decides LastValidationResult, timestamp verification and the SHA-256 computation
            // below.
            if (DisableValidation)
            {
                WriteLn("Signature validation is disabled.");
            }
            else
            {
                WriteLn("Validating signature (hash).");
                try
                {
                    // An exception thrown by Validate is treated as an invalid signature, not
                    // passed on.
                    moPdfSgn.Valid = signature.Validate(true);
                }
                catch (Exception ex)
                {
                    // Reason is overwritten with the exception message so callers can see why
                    // validation failed; the signer's own reason is lost in that case.
                    moPdfSgn.Reason = ex.Message;
                    if (l_oTElPDFPublicKeySecurityHandler == null)
                        WriteLn(ex, "Error validating signature.");
                    else
                        WriteLn(ex, string.Format(
                            "Error validating signature. Last validation result: {0}.",
                            l_oTElPDFPublicKeySecurityHandler.LastValidationResult));
                    moPdfSgn.Valid = false;
                }

                WriteLn("Signature is {0}Valid.", (moPdfSgn.Valid) ? "" : "NOT ");
            }
			
            // Cleared so the certificate fillers below start from an empty set.
            moPdfSgn.Certificates.Clear();
			// The hash algorithm is cast from the handler's numeric value. A failure while reading
			// it, or a missing public-key handler, leaves Unknown.
			if (l_oTElPDFPublicKeySecurityHandler != null)
			{
				try
				{
					moPdfSgn.HashAlgorithm = (GHashAlgEnum) l_oTElPDFPublicKeySecurityHandler.HashAlgorithm;
				}
				catch (Exception ex)
				{
					WriteLn(ex, "Failed to get algorithm used for signature.");
					moPdfSgn.HashAlgorithm = GHashAlgEnum.Unknown; // default
				}
			}
			else
			{
				moPdfSgn.HashAlgorithm = GHashAlgEnum.Unknown; // default
			}

			// A valid signature always reports 0, whatever the handler last stored; for an invalid
			// one the handler's own result is used when a handler exists.
			if (moPdfSgn.Valid)
			{
				moPdfSgn.LastValidationResult = 0;
			}
			else
			{
				if (l_oTElPDFPublicKeySecurityHandler != null)
				{
					moPdfSgn.LastValidationResult = l_oTElPDFPublicKeySecurityHandler.LastValidationResult;
				}
				else
				{
					// unknown handler, general invalid result
					moPdfSgn.LastValidationResult = 1;
				}
			}

			if (l_oTElPDFPublicKeySecurityHandler != null)
			{
				WriteLn("Signature type is {0}", l_oTElPDFPublicKeySecurityHandler.SignatureType);
				// Each signature form has its own filler. The PKCS#7 detached filler reads
				// certificate IDs, certificates and revocation info; the PKCS#1 SHA-1 filler reads
				// only certificates. Any other type gets no certificates.
				if (l_oTElPDFPublicKeySecurityHandler.SignatureType == SBPDFSecurity.TSBPDFPublicKeySignatureType.pstPKCS7) // adbe.pkcs7.detached
				{
                    AssignSignaturePkcs7CertsAndRevInfo(ref moPdfSgn, signature, l_oTElPDFPublicKeySecurityHandler, 
						AddAllCerts);
				}
				else if (l_oTElPDFPublicKeySecurityHandler.SignatureType == SBPDFSecurity.TSBPDFPublicKeySignatureType.pstPKCS1SHA1)
				{
                    AssignSignaturePkcs1Certs(ref moPdfSgn, signature, l_oTElPDFPublicKeySecurityHandler, AddAllCerts);
				}
				else
				{
					WriteLn("Cannot assign signature certificate - unknown signature type!", true);
				}
			}
			else
			{
				WriteLn("Cannot assign signature certificate - unknown security handler!");
			}

			if (l_oTElPDFPublicKeySecurityHandler != null)
			{
				WriteLn("Reading timestamps, count: {0}", l_oTElPDFPublicKeySecurityHandler.TimestampCount);

				// Each handler timestamp becomes an entry keyed by the current count, so keys run
				// 0, 1, 2 in reading order.
				for (int i = 0; i < l_oTElPDFPublicKeySecurityHandler.TimestampCount; i++)
				{
					GTimeStampInfo oTs = new GTimeStampInfo(Logger);
					SBTSPClient.TElClientTSPInfo l_oTSInfo = l_oTElPDFPublicKeySecurityHandler.get_Timestamps(i);

					oTs.AssignTSResult(l_oTSInfo);
					// A timestamp is marked Verified, with the hash algorithm detected from its
					// message imprint, only when the signature itself validated; otherwise only
					// the parsed result is kept.
					if (moPdfSgn.Valid)
					{
						GHashAlgEnum hashAlg = GTStamp.DetectHashAlgFromTS(l_oTSInfo.MessageImprint);
						oTs.SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Verified, hashAlg, 0, "");
					}
					moPdfSgn.TimeStamps.Add(moPdfSgn.TimeStamps.Count, oTs);
				}
			}
            else
            {
                WriteLn("Cannot read timestamp - no security handler found.", true);
            }


            // SHA-256 of the signed revision is computed only when it was requested and the
            // signature is valid.
            CreateSHA256FromSignedDataAndSignature(aReadSHA256OfData && moPdfSgn.Valid, signature, ref moPdfSgn);

            WriteLn("End of reading simple signature.");
            return moPdfSgn;
        }

		/// <summary>
		/// When DoComputeHash is true, writes the revision covered by the signature into memory
		/// through GetSignedVersion and stores its SHA-256 in hex in OriginalDataSHA265. Otherwise
		/// the entry is left unchanged. The whole signed revision is buffered, so memory use grows
		/// with document size.
		/// </summary>
		private void CreateSHA256FromSignedDataAndSignature(bool DoComputeHash, SBPDF.TElPDFSignature signature, ref GPdfSign sign)
		{
			if (DoComputeHash)
			{
			   using (MemoryStream s = new MemoryStream())
				{
					signature.GetSignedVersion(s);
				  
						this.WriteLn("Computing SHA256 hash of original data (data size {0}).", s.Length);
						GHash hasher = new GHash();
						sign.OriginalDataSHA265 = hasher.ComputeToHexa(s, GHashAlgEnum.SHA256);
						hasher.Dispose();
					
				}
			}
		}

		/// <summary>
		/// Reads every CMS signer inside one PAdES signature. The PAdES type maps to Basic,
		/// Enhanced or TimeStamp; any other type throws before anything is read. All returned
		/// entries share the document index SgnPositionNum.
		/// </summary>
		private List<GPdfSign> ReadPAdESSignatureSet(bool DisableValidation,
			SBPDF.TElPDFSignature signature,  int SgnPositionNum,
			bool DisposeHandler, bool aReadSHA256OfData
			)
		{
			// The cast gives null for a handler that is not the advanced PAdES type, so callers
			// must pass a PAdES signature for the property reads below to work.
			SBPAdES.TElPDFAdvancedPublicKeySecurityHandler aPAdESHandler = signature.Handler as SBPAdES.TElPDFAdvancedPublicKeySecurityHandler;

			List<GPdfSign> resPdfSigns = new List<GPdfSign>();

			GPdfSign.SignatureTypeEnum aSignatureType;
            if (aPAdESHandler.PAdESSignatureType == SBPAdES.TSBPAdESSignatureType.stBasic)
            {
                aSignatureType = GPdfSign.SignatureTypeEnum.PAdES_Basic;
            }
            else if (aPAdESHandler.PAdESSignatureType == SBPAdES.TSBPAdESSignatureType.stEnhanced)
            {
                aSignatureType = GPdfSign.SignatureTypeEnum.PAdES_Enhanced;
            }
            else if (aPAdESHandler.PAdESSignatureType == SBPAdES.TSBPAdESSignatureType.stTimestamp)
            {
                aSignatureType = GPdfSign.SignatureTypeEnum.PAdES_TimeStamp;
            }
            else
            {
                throw new Exception("Unknown PAdES signature type");
            }

			WriteLn("Reading PAdES signatures. PAdES type: {0}, CMS count {1}", aPAdESHandler.PAdESSignatureType, aPAdESHandler.CMS.SignatureCount);
			// One GPdfSign per CMS signature: for a CMS message with two signers the list holds
			// two entries, both describing the same PDF signature.
			for (int i = 0; i < aPAdESHandler.CMS.SignatureCount; i++)
			{
				resPdfSigns.Add(ReadPAdESInnerSignature(DisableValidation, aPAdESHandler, signature, i, aSignatureType, SgnPositionNum,
					aReadSHA256OfData
					));
			}
			WriteLn("End of reading PAdES signatures");

			// The handler is disposed only for on-disk signatures, and only after all inner
			// signatures have been read from it.
			if (DisposeHandler)
				aPAdESHandler.Dispose();

			return resPdfSigns;
		}

        /// <summary>
        /// Builds one entry for the CMS signer at CMSSignaturePosition. It reads the hash
        /// algorithm, certificates and revocation info, the validity of the whole PDF signature,
        /// the signing time and the CMS timestamps, then optionally the SHA-256. The revocation
        /// info created here is disposed at the end.
        /// </summary>
        private GPdfSign ReadPAdESInnerSignature(
			bool DisableValidation, SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler, 
			SBPDF.TElPDFSignature PDFSignature, int CMSSignaturePosition, GPdfSign.SignatureTypeEnum SgnType, 
			int SgnPositionNum,
			bool aReadSHA256OfData
			)
        {
            WriteLn("Adding PAdES signature at position {0}", CMSSignaturePosition);

            GPdfSign moPdfSgn = new GPdfSign(SgnPositionNum, PDFSignature, Logger, this.GetCertificateStore());
            moPdfSgn.SignatureType = SgnType;
            moPdfSgn.SignatureName = PDFSignature.SignatureName;
            moPdfSgn.AuthorName = PDFSignature.AuthorName;
			
			// Filled by ReadPADESCertAndRevInfo and later passed to each timestamp so its
			// certificates can be resolved, so it must live until the timestamp loops finish.
			SBPDF.TElPDFPublicKeyRevocationInfo revInfo = new SBPDF.TElPDFPublicKeyRevocationInfo();
            WriteLn("Reading signature at position {0} from CMS message.", CMSSignaturePosition);
            SBCMS.TElCMSSignature cmsSignature = handler.CMS.get_Signatures(CMSSignaturePosition);


			WriteLn("Reading hash algorithm.");
			// The PAdES handler is used through its base public-key type to reach HashAlgorithm
			// and the handler-level timestamps.
			SBPDFSecurity.TElPDFPublicKeySecurityHandler hh = handler;
			try
			{
				// Any failure while reading or casting the algorithm is swallowed and reported as
				// Unknown.
				moPdfSgn.HashAlgorithm = (GHashAlgEnum) hh.HashAlgorithm;
			}
			catch
			{
				moPdfSgn.HashAlgorithm = GHashAlgEnum.Unknown;
			}

            // Fills the entry's certificate, certificate-ID, CRL and OCSP sets, clearing each one
            // first, and marks the signing certificates.
            this.ReadPADESCertAndRevInfo(moPdfSgn.Certificates, moPdfSgn.CertIDSet,
                moPdfSgn.CRLSet, moPdfSgn.OCSPSet, cmsSignature, ref revInfo, ref handler);

            if (DisableValidation)
            {
                WriteLn("Signature validation is disabled.");
            }
            else
            {
                WriteLn("Validating signature {0}", PDFSignature.SignatureName);

                // Validation is done on the PDF signature as a whole, so every inner entry of one
                // PDF signature gets the same Valid value.
                handler.DeepValidation = false;
                try
                {
                    moPdfSgn.Valid = PDFSignature.Validate(true);
                }
                catch (Exception ex)
                {
                    moPdfSgn.Valid = false;
                    moPdfSgn.Reason = ex.Message;
					WriteLn("Signature validation failed: {0}", ex.Message);
                    // This code survives only when the CMS message has no signatures; otherwise
                    // the invalid branch below replaces it with the CMS signer's own validation
                    // result.
                    moPdfSgn.LastValidationResult = 12; 
                }

                WriteLn("Signature is {0}Valid.", moPdfSgn.Valid ? "" : "NOT ");
            }

			// Signing time and timestamps are read only when the CMS message holds at least one
			// signature; otherwise they stay at their defaults.
			if (handler.CMS.SignatureCount > 0)
			{
				WriteLn("Reading signature at position from CMS message.");
				// The signer is fetched again after Validate, and its LastValidationResult is read
				// from this instance.
				cmsSignature = handler.CMS.get_Signatures(CMSSignaturePosition);
				if (!moPdfSgn.Valid)
				{
					SBPKICommon.TSBCMSAdvancedSignatureValidity valid = (SBPKICommon.TSBCMSAdvancedSignatureValidity)cmsSignature.LastValidationResult;
					// The cast to TSBCMSAdvancedSignatureValidity is used to log the result by
					// name; the entry stores its integer value.
					moPdfSgn.LastValidationResult = (int)valid;
					WriteLn("Signature is not valid, validation result: {0}", valid);

					// Dates before 1 January 1900, such as an unset DateTime.MinValue, count as
					// missing, and the document timestamp's time is used instead. If that is also
					// missing for a timestamp-type signature, an exception is raised; in this
					// invalid branch it is only logged.
					DateTime dttDefault = new DateTime(1900, 1, 1);
					try
					{
						WriteLn("Reading signing time");
						moPdfSgn.SigningTimeUTC = PDFSignature.SigningTime;

						if (moPdfSgn.SigningTimeUTC < dttDefault)
						{
							moPdfSgn.SigningTimeUTC = handler.DocumentTimestamp.Time;
						}

						if (moPdfSgn.SigningTimeUTC < dttDefault && SgnType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
						{
							throw new Exception("Error reading date of [PAdES TimeStamp]");
						}
					}
					catch (Exception ex)
					{
						WriteLn(ex, "Failed to read signing time");
					}

					try
					{
						WriteLn("Reading timestamps, count: {0}", cmsSignature.TimestampCount);
						moPdfSgn.TimeStamps.Clear();
						// Timestamps are rebuilt from the CMS signer, and each one is given the
						// certificates collected in revInfo.
						for (int i = 0; i < cmsSignature.TimestampCount; i++)
						{
							SBCMS.TElCMSTimestamp signTS = cmsSignature.get_Timestamps(i);
							GTimeStampInfo tsInfo = new GTimeStampInfo(Logger);
							try
							{
								// The hash algorithm comes from the handler timestamp at the same
								// index; if that read fails, it falls back to the digest of the
								// timestamp's first signer.
								tsInfo.HashAlg = GTStamp.DetectHashAlgFromTS(hh.get_Timestamps(i).MessageImprint);
							}
							catch
							{
								tsInfo.HashAlg = GTStamp.DetectHashAlgFromTS(signTS.get_Signatures(0).MessageDigest);
							}
							tsInfo.AssignCMSTs(signTS, revInfo.Certificates);
							moPdfSgn.TimeStamps.Add(moPdfSgn.TimeStamps.Count, tsInfo);
							// Each CMS timestamp is disposed right after its data has been handed
							// to tsInfo.
							signTS.Dispose();
						}
					}
					catch (Exception ex)
					{
						WriteLn(ex, "Failed to read timestamps");
					}
				}
				else
				{
					// The valid branch uses the same date fallback, but a missing date for a
					// timestamp-type signature is not caught here and aborts reading of this
					// signature.
					DateTime dttDefault = new DateTime(1900, 1, 1);
					WriteLn("Reading signing time");
					moPdfSgn.SigningTimeUTC = PDFSignature.SigningTime;

					if (moPdfSgn.SigningTimeUTC < dttDefault)
					{
						moPdfSgn.SigningTimeUTC = handler.DocumentTimestamp.Time;
					}

					if (moPdfSgn.SigningTimeUTC < dttDefault && SgnType == GPdfSign.SignatureTypeEnum.PAdES_TimeStamp)
					{
						throw new Exception("Error reading date of [PAdES TimeStamp]");
					}

					WriteLn("Reading timestamps, count: {0}", cmsSignature.TimestampCount);
					moPdfSgn.TimeStamps.Clear();
					for (int i = 0; i < cmsSignature.TimestampCount; i++)
					{
						SBCMS.TElCMSTimestamp signTS = cmsSignature.get_Timestamps(i);
						GTimeStampInfo tsInfo = new GTimeStampInfo(Logger);
						// There is no fallback in this branch: a failure to read the handler
						// timestamp at index i propagates out of the reader.
						tsInfo.HashAlg = GTStamp.DetectHashAlgFromTS(hh.get_Timestamps(i).MessageImprint);
						tsInfo.AssignCMSTs(signTS, revInfo.Certificates);
						if (moPdfSgn.Valid)
						{
							tsInfo.SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Verified, tsInfo.HashAlg, 0, "");
						}
						moPdfSgn.TimeStamps.Add(moPdfSgn.TimeStamps.Count, tsInfo);
						signTS.Dispose();
					}
				}
            }
            else
            {
                WriteLn("CMS message contains no signature");
            }


            // Same rule as for simple signatures: SHA-256 only when requested and the signature is
            // valid.
            bool bReadSHA256Orig = aReadSHA256OfData && moPdfSgn.Valid;
            CreateSHA256FromSignedDataAndSignature(bReadSHA256Orig, PDFSignature, ref moPdfSgn);
            revInfo.Dispose();

            WriteLn("End of adding PAdES signature.");
            return moPdfSgn;
        }

        /// <summary>
        /// Gathers a PAdES signature's certificates, CRLs and OCSP responses into the entry's
        /// dictionaries and flags which certificates signed. Each target dictionary is cleared
        /// first, and docRevInfo is reused as the collection point.
        /// </summary>
        private void ReadPADESCertAndRevInfo(Dictionary<int, GCertificate> certset, 
            Dictionary<int, string> certidset, Dictionary<long, GCRL> crlset, 
            Dictionary<int, GOCSP> ocspset, SBCMS.TElCMSSignature sign, ref SBPDF.TElPDFPublicKeyRevocationInfo docRevInfo, 
			ref SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler
            )
        {
            WriteLn("Reading PAdES certificates and revocation info.");
            docRevInfo.Clear();
            // ExtractRevInfo pulls data from the CMS message and from the handler's revocation
            // stores into the cleared docRevInfo.
            ExtractRevInfo(handler, ref docRevInfo);

            crlset.Clear();
            // CRLs with zero size are skipped, and keys come from the running count: with sizes
            // 10, 0 and 5 the kept CRLs get keys 0 and 1.
            for (int i = 0; i < docRevInfo.CRLCount; i++)
            {
                SBCRL.TElCertificateRevocationList crl = (SBCRL.TElCertificateRevocationList)docRevInfo.get_CRLs(i);
                if (crl.CRLSize > 0)
                {
                    GCRL gcrl = new GCRL(crl);
                    crlset.Add(crlset.Count, gcrl);
                }
            }

            ocspset.Clear();
            WriteLn("OCSP responses count: {0}", docRevInfo.OCSPResponseCount);
            // Every OCSP response is kept and keyed by its index in docRevInfo.
            for (int i = 0; i < docRevInfo.OCSPResponseCount; i++)
            {
                GOCSP my_ocsp = new GOCSP(docRevInfo.get_OCSPResponses(i));
                ocspset.Add(i, my_ocsp);
            }

            WriteLn("Read certificates, count: {0}", docRevInfo.Certificates.Count);
            certset.Clear();
            for (int i = 0; i < docRevInfo.Certificates.Count; i++)
            {
                GCertificate gcert = new GCertificate();
                gcert.SBBCert = docRevInfo.Certificates.get_Certificates(i);
                certset.Add(certset.Count, gcert);
            }

            WriteLn("Reading signing certificates, count: {0}", sign.SigningCertificate.CertIDCount);
            certidset.Clear();
            // Serial numbers from the signing-certificate attribute are turned into hex strings;
            // null or empty serials are skipped.
            for (int i = 0; i < sign.SigningCertificate.CertIDCount; i++)
            {
                SBCMS.TElCMSSignerIdentifier ID = sign.SigningCertificate.get_CertIDs(i);
                if (ID.SerialNumber != null && ID.SerialNumber.Length > 0)
                {
                    string serialNum = GSecServiceCommon.BytesToHexaString(ID.SerialNumber);
                    WriteLn("Signing certificate ID: {0}", serialNum);
                    certidset.Add(certidset.Count, serialNum);
                }
            }

            WriteLn("Marking certificates as signing");
            // When the attribute gave no serial, the signer is located by issuer and serial among
            // the CMS certificates and matched by thumbprint instead.
            if (certidset.Count == 0)
            {
                MarkSigningCert(handler, sign, ref certset);
            }
            else
            {
                foreach (GCertificate certificate in certset.Values)
                {
                    foreach (string serialNumber in certidset.Values)
                    {
                        // Serials are compared after removing leading zeros and upper-casing both
                        // sides, so "00a1b2" matches "A1B2". Each certificate is marked on its
                        // first matching serial.
                        if (certificate.SerialNumber.TrimStart('0').ToUpper() == serialNumber.TrimStart('0').ToUpper())
                        {
                            WriteLn("Marking certificate [{0}, {1}] as signing",
                                certificate.SubjectSimpleName, certificate.Thumbprint);
                            certificate.Signing = true;
                            break;
                        }
                    }
                }
            }
            WriteLn("Ending reading PAdES certificates and revocation infos.");
        }

		/// <summary>
		/// Finds the CMS signer's certificate by serial number and issuer name, and marks the
		/// certset entry with the same thumbprint as signing. Nothing is marked when the lookup
		/// finds no certificate or no thumbprint matches.
		/// </summary>
		private void MarkSigningCert(SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler, SBCMS.TElCMSSignature signature,
				ref Dictionary<int, GCertificate> certset)
		{
			using (SBCustomCertStorage.TElCertificateLookup lookup = new SBCustomCertStorage.TElCertificateLookup())
			{
				GSecServiceCommon.SetSBBLicenseKey(lookup);
				lookup.Criteria = 1025;

				lookup.SerialNumber = signature.Signer.SerialNumber;
				lookup.IssuerRDN.Assign(signature.Signer.Issuer);
				lookup.Options = 3;
				
				// A negative index means no certificate in the CMS message matched the lookup.
				int l_iLookUpIndex = handler.CMS.Certificates.FindFirst(lookup);
				if (l_iLookUpIndex >= 0)
				{
					using (SBX509.TElX509Certificate cert = handler.CMS.Certificates.get_Certificates(l_iLookUpIndex))
					{
						using (GCertificate genCert = new GCertificate(cert))
						{
							foreach (GCertificate certificate in certset.Values)
							{
								// Only the first certificate with an equal thumbprint is marked.
								if (certificate.Thumbprint == genCert.Thumbprint)
								{
									certificate.Signing = true;
									break;
								}
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Fills docRevInfo first from the CMS message (all certificates, each OCSP response, each
        /// CRL), then from the handler's RevocationInfo, CustomRevocationInfo and
        /// DSSRevocationInfo, in that order. A broken OCSP response or CRL is logged and skipped,
        /// so one bad item does not stop the others.
        /// </summary>
        private void ExtractRevInfo(SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler, 
			ref SBPDF.TElPDFPublicKeyRevocationInfo docRevInfo)
        {
            WriteLn("Extracting certificates");

            handler.CMS.ExtractAllCertificates(docRevInfo.Certificates);

            // The outer try also covers access to the OCSP response collection itself.
            try
            {
                if (handler.CMS.OCSPResponses != null)
                {
                    WriteLn("Extracting OCSP responses from CMS message (count: {0})", handler.CMS.OCSPResponses.Count);
                    for (int i = 0; i < handler.CMS.OCSPResponses.Count; i++)
                    {
                        try
                        {
                            int index = docRevInfo.AddOCSPResponse();
                            byte[] l_aResponse = new byte[] { };
                            int l_iLen = 0;
                            // The response is serialized into a byte array and stored under the
                            // slot index just returned by AddOCSPResponse.
                            handler.CMS.OCSPResponses.get_Responses(i).Save(ref l_aResponse, 0, ref l_iLen);
                            docRevInfo.set_OCSPResponses(index, l_aResponse);
                        }
                        catch (Exception ex)
                        {
                            WriteLn(ex, string.Format("Failed to extract OCSP response (index {0}) from CMS message", i));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLn(ex, "Failed to extract OCSP responses from CMS message");
            }

            if (handler.CMS.CRLs != null)
            {
                WriteLn("Extracting CRLs from CMS message (count: {0})", handler.CMS.CRLs.Count);
                for (int i = 0; i < handler.CMS.CRLs.Count; i++)
                {
                    try
                    {
                        // CRLs use the same add-then-fill order: a new slot is created and the CMS
                        // CRL is copied into it.
                        int index = docRevInfo.AddCRL();
                        docRevInfo.get_CRLs(index).Assign(handler.CMS.CRLs.get_CRLs(i));
                    }
                    catch(Exception ex)
                    {
                        WriteLn(ex, "Failed to get CRL from CMS message");
                    }
                }
            }

			AssignRevocationInfo("RevocationInfo", handler.RevocationInfo, docRevInfo);
			AssignRevocationInfo("CustomRevocationInfo", handler.CustomRevocationInfo, docRevInfo);
			AssignRevocationInfo("DSSRevocationInfo", handler.DSSRevocationInfo, docRevInfo);

            WriteLn("Certificates and revocation info extracted from signature [CRLs: {0}, OCSP responses: {1}]",
                    docRevInfo.CRLCount, docRevInfo.OCSPResponseCount);

        }

		/// <summary>
		/// Copies one revocation store into revInfoToAssignTo when it exists, logging its OCSP and
		/// CRL counts under the given label; a null store is ignored.
		/// </summary>
		private void AssignRevocationInfo(string revocInfoType, SBPDF.TElPDFPublicKeyRevocationInfo revInfo, SBPDF.TElPDFPublicKeyRevocationInfo revInfoToAssignTo)
		{
			if (revInfo != null)
			{
				if (revInfo.OCSPResponseCount > 0)
				{
					WriteLn("OCSP responses found in {1}. Count {0}", revInfo.OCSPResponseCount, revocInfoType);
				}
				if (revInfo.CRLCount > 0)
				{
					WriteLn("CRLs found in {1}. Count {0}", revInfo.CRLCount, revocInfoType);
				}

                    revInfoToAssignTo.Assign(revInfo, false);
			}
		}

		/// <summary>
		/// Fill certificates and revocation information of a PKCS#7 signature to the PdfSign.
		/// </summary>
		/// <param name="PdfSgn">Signature to fill</param>
		/// <param name="signature">SBB specific PDF signature</param>
		/// <param name="PdfHandler">Security handler of the signature</param>
		/// <param name="AddAllCerts">Should we add all certificates in the path from topmost or only the signer.</param>
		private void AssignSignaturePkcs7CertsAndRevInfo(ref GPdfSign PdfSgn, SBPDF.TElPDFSignature signature,
            SBPDFSecurity.TElPDFPublicKeySecurityHandler PdfHandler, bool AddAllCerts)
		{
			// Certificate IDs are read from the handler before the null check below, so PdfHandler
			// must not be null; ReadSimpleSignature calls this only when a handler is present.
			PdfSgn.CertIDSet.Clear();
			for (int i = 0; i < PdfHandler.CertIDCount; i++)
			{
				SBPKCS7Utils.TElPKCS7Issuer id = PdfHandler.get_CertIDs(i);
				PdfSgn.CertIDSet.Add(PdfSgn.CertIDSet.Count, GSecServiceCommon.BytesToHexaString(id.SerialNumber));
			}

            if (PdfHandler != null)
			{
				#region Add certificates
				SBCustomCertStorage.TElMemoryCertStorage certStorage = PdfHandler.Certificates;
                if (certStorage != null)
                {
                    // Every certificate in the handler's storage is added, keyed by the running
                    // count, so keys run 0 to Count minus one.
                    for (int i = 0; i < certStorage.Count; i++)
                    {
                        GCertificate cert = new GCertificate();
                        cert.SBBCert = certStorage.get_Certificates(i);
                        Logger.WriteLn("Adding cert {0}", cert.ToString());
                        PdfSgn.Certificates.Add(PdfSgn.Certificates.Count, cert);
                    }
                }
                #endregion Add certificates

                #region UpdateFromResult
                // Marking runs before the optional narrowing at the end, so the reduced set
                // already carries Signing flags.
                MarkSignatureCert(PdfHandler, PdfSgn.Certificates);
                #endregion

                #region ReadRevocationInfo
                // A fresh revocation store receives the handler's RevocationInfo, and CRLs and
                // OCSP responses are read from that copy.
                SBPDF.TElPDFPublicKeyRevocationInfo revInfo = new SBPDF.TElPDFPublicKeyRevocationInfo();
                AssignRevocationInfo("RevocationInfo", PdfHandler.RevocationInfo, revInfo);

                // CRL keys here are source indices, so skipped empty CRLs leave gaps: with sizes
                // 10, 0 and 5 the keys are 0 and 2. OCSP responses below follow the same rule for
                // empty data.
                for (int i = 0; i < revInfo.CRLCount; i++)
                {
                    SBCRL.TElCertificateRevocationList crl = (SBCRL.TElCertificateRevocationList)revInfo.get_CRLs(i);
                    if (crl.CRLSize > 0)
                    {
                        GCRL gcrl = new GCRL(crl);
                        PdfSgn.CRLSet.Add(i, gcrl);
                    }
                }
                for (int i = 0; i < revInfo.OCSPResponseCount; i++)
                {
                    byte[] data = revInfo.get_OCSPResponses(i);
                    if (data.Length > 0)
                    {
                        GOCSP my_ocsp = new GOCSP(data);
                        PdfSgn.OCSPSet.Add(i, my_ocsp);
                    }
                }
                #endregion ReadRevocationInfo

				// Without AddAllCerts, the collection is replaced by what
				// GCertChainSupport.GetCrtsOfSignX returns for the marked set.
				if (!AddAllCerts)
				{
					PdfSgn.Certificates = GCertChainSupport.GetCrtsOfSignX(PdfSgn.Certificates);
				}
			}
        }

		/// <summary>
		/// Fills certificates for PKCS#1 SHA-1 signatures. The first certificate in the handler
		/// storage is taken as the signer. With AddAllCerts the others follow with Signing false;
		/// without it the loop stops after the first, so a storage of three certificates yields one
		/// entry. No certificate IDs are recorded.
		/// </summary>
		private void AssignSignaturePkcs1Certs(ref GPdfSign PdfSgn, SBPDF.TElPDFSignature signature,
			SBPDFSecurity.TElPDFPublicKeySecurityHandler l_oTElPDFPublicKeySecurityHandler, bool AddAllCerts)
		{
			PdfSgn.CertIDSet.Clear();
            if (l_oTElPDFPublicKeySecurityHandler != null)
            {
                SBCustomCertStorage.TElMemoryCertStorage certStorage = l_oTElPDFPublicKeySecurityHandler.Certificates;
                if (certStorage != null)
                {
                    for (int j = 0; j < certStorage.Count; j++)
                    {
                        GCertificate cert = new GCertificate();
                        cert.SBBCert = certStorage.get_Certificates(j);
                        if (j == 0)
                        {
                            cert.Signing = true;
                        }
                        else
                        {
                            if (!AddAllCerts)
                                break;
                            else
                                cert.Signing = false;
                        }
                        PdfSgn.Certificates.Add(PdfSgn.Certificates.Count, cert);
                    }
                }
            }
		}

        /// <summary>
        /// Marks every certificate whose serial appears among the handler's certificate IDs. The
        /// IDs are copied into an array that grows by one per ID; with no IDs, or no certificates,
        /// nothing is marked.
        /// </summary>
        private void MarkSignatureCert(SBPDFSecurity.TElPDFPublicKeySecurityHandler PDFPKeySecurityHandler, 
            Dictionary<int, GCertificate> certificates)
        {
            if (certificates != null && certificates.Count > 0)
            {
                SBPKCS7Utils.TElPKCS7Issuer[] issuers = new SBPKCS7Utils.TElPKCS7Issuer[] { };
                for (int i = 0; i < PDFPKeySecurityHandler.CertIDCount; i++)
                {
					Array.Resize(ref issuers, issuers.Length + 1);
					issuers[issuers.Length - 1] = PDFPKeySecurityHandler.get_CertIDs(i);
				}
				if (issuers.Length != 0)
				{
					// Keys are read as 0 to Count minus one, which matches how the fillers add
					// certificates using the running count as key.
					for (int i = 0; i < certificates.Count; i++)
					{
						if (IsCertInIssuers(certificates[i], issuers))
						{
							WriteLn("Certificate [{0}, {1}] marked as signing.",
									 certificates[i].SubjectSimpleName, certificates[i].Thumbprint);
							certificates[i].Signing = true;
						}
					}
				}
            }
        }

        /// <summary>
        /// The serial comparison strips leading zeros only and does not change letter case, so both
        /// hex strings must use the same case to match.
        /// </summary>
        private bool IsCertInIssuers(GCertificate cert, SBPKCS7Utils.TElPKCS7Issuer[] issuerSet)
        {
            bool res = false;
            string sn = cert.SerialNumber;
            foreach (SBPKCS7Utils.TElPKCS7Issuer issuer in issuerSet)
            {
                if (GSecServiceCommon.BytesToHexaString(issuer.SerialNumber).TrimStart('0') == sn.TrimStart('0'))
                {
                    res = true;
                    break;
                }
            }
            return res;
        }


        /// <summary>
        /// PDF decrypt document event
        /// </summary>
        /// <param name="sender">Sender of event</param>
        private void DecryptPdfEvent(object sender)
        {
            // Tries to open a password-protected document with an empty user password and decrypts
            // only if that password is accepted; other handler types and unencrypted documents are
            // left alone.
            if (sender is SBPDF.TElPDFDocument)
            {
                SBPDF.TElPDFDocument l_oRead = (SBPDF.TElPDFDocument)sender;
                if (l_oRead.Encrypted)
                {
                    if (l_oRead.EncryptionHandler is SBPDFSecurity.TElPDFPasswordSecurityHandler)
                    {
                        ((SBPDFSecurity.TElPDFPasswordSecurityHandler)l_oRead.EncryptionHandler).UserPassword = "";
                        if (((SBPDFSecurity.TElPDFPasswordSecurityHandler)l_oRead.EncryptionHandler).IsUserPasswordValid())
                        {
                            l_oRead.Decrypt();
                        }
                    }
                }
            }
        }

        #region Signature policy
        /// <summary>
        /// Puts a signature policy into a CMS signer: the signed and included flags, one qualifier
        /// with URL, data, text and OID, and a policy hash when policy data is available. If the
        /// policy has no data but has a URL, the data is downloaded and stored back into the policy
        /// object, so later readers of policy.Data see the downloaded bytes. A null policy leaves
        /// the signer unchanged.
        /// </summary>
        internal static void SetSignaturePolicy(SBCMS.TElCMSSignature cmsSign, GSignaturePolicy policy)
        {
            if (policy != null)
            {
                cmsSign.SignaturePolicy.Signed = true;
                cmsSign.SignaturePolicy.Included = true;
                SBCMS.TElCMSSigPolicyQualifier qualifier = cmsSign.SignaturePolicy.get_Qualifiers(cmsSign.SignaturePolicy.AddQualifier());
                // The qualifier receives policy.Data as it is at this point, before any download
                // further down.
                qualifier.URI = policy.Url;
                qualifier.CustomData = policy.Data;
                qualifier.ExplicitText = policy.Description;
                // The OID text is stored as its ASCII bytes, not as encoded ASN.1.
                qualifier.ID = Encoding.ASCII.GetBytes(policy.OID);

                if ((policy.Data == null || policy.Data.Length == 0) && !string.IsNullOrEmpty(policy.Url))
                {
                    policy.Data = new GCRLSupport().DownloadFileFromHttp(policy.Url, null);
                }

                if (policy.Data != null && policy.Data.Length != 0)
                {
                    // The policy data is parsed as ASN.1. Each top-level SEQUENCE with exactly one
                    // child has that child's OID looked up as a digest method. A recognised OID
                    // sets the policy hash algorithm and the hash of the whole policy data, and a
                    // later match overwrites an earlier one.
                    Asn1Node root = new Asn1Node();
                    root.LoadData(policy.Data);
                    for (int i = 0; i < root.ChildNodeCount; i++)
                    {
                        Asn1Node child = root.GetChildNode(i);
                        if (child.TagName == "SEQUENCE" && child.ChildNodeCount == 1)
                        {
                            GHashAlgEnum? hashAlg = GetDigestMethodType(child.GetChildNode(0).GetOid());
                            if (hashAlg.HasValue)
                            {
                                cmsSign.SignaturePolicy.PolicyHash.HashAlgorithm = (int)hashAlg.Value;
                                cmsSign.SignaturePolicy.PolicyHash.HashValue = new GHash().ComputeToBytes(policy.Data, hashAlg.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a digest OID, or a signature-algorithm OID built on one, to SHA-256, SHA-384 or
        /// SHA-512. Unknown OIDs give null, and SetSignaturePolicy then sets no policy hash.
        /// </summary>
        private static GHashAlgEnum? GetDigestMethodType(string digestMethodOid)
        {
            switch (digestMethodOid)
            {
                case "2.16.840.1.101.3.4.2.1":
                    return GHashAlgEnum.SHA256;
                case "2.16.840.1.101.3.4.2.2":
                    return GHashAlgEnum.SHA384;
                case "2.16.840.1.101.3.4.2.3":
                    return GHashAlgEnum.SHA512;
                case "2.16.840.1.101.3.4.3.2":
                    return GHashAlgEnum.SHA256;
                case "1.2.840.10045.4.3.2":
                    return GHashAlgEnum.SHA256;
                case "1.2.840.10045.4.3.3":
                    return GHashAlgEnum.SHA384;
                case "1.2.840.10045.4.3.4":
                    return GHashAlgEnum.SHA512;
                case "1.2.840.113549.1.1.11":
                    return GHashAlgEnum.SHA256;
                case "1.2.840.113549.1.1.12":
                    return GHashAlgEnum.SHA384;
                case "1.2.840.113549.1.1.13":
                    return GHashAlgEnum.SHA512;
                default:
                    return null;
            }
        }
        #endregion

        #region PAdES sign
        #region Overall methods
        /// <summary>
        /// Flag values for the PAdES handler's options; they combine by bitwise OR into one
        /// integer.
        /// </summary>
        [Flags]
        internal enum PAdESSigningOptions : int
        {
            poUseSigningCertificateV2         = 1,
            poIncludeAllRevInfoToDSS          = 2,
            poCreateVRIDictionaries           = 4,
            poUseUndefBEREncoding             = 8,
            poTolerateMissingSigningCertificate = 16,
            poCompressDSS                     = 32
        }

        /// <summary>
        /// Shorter entry point: no signature name, no fiction mode, empty author and no signature
        /// policy. Every Sign and SignPAdES overload comes through here.
        /// </summary>
        public MemoryStream PrepareOrSignPDFPAdES(Stream stream, bool prepareDC, GCertificate[] CertChain, DateTime SgnDate, 
			GHashAlgEnum HashAlgorithm, string Reason, GTimeStampInfo TSInfo, 
			GPdfVisualSignConfig VisSgnConfig, GVisualSgnText avissgntext, 
			int maxTsAttempts, int tsAttemptDelayMs,
			out int ErrorNum, out string ErrorText)
		{
			return this.PrepareOrSignPDFPAdES(stream, prepareDC, CertChain, SgnDate, HashAlgorithm, "", false, "", Reason, TSInfo,
				VisSgnConfig, avissgntext, null, maxTsAttempts, tsAttemptDelayMs,
				out ErrorNum, out ErrorText);
		}

		/// <summary>
		/// Returns 33, the OR of 1 and 32; no other option is enabled for new signatures.
		/// </summary>
		private static int GetPAdESSigningOptions()
		{
			int l_iResult = (int)PAdESSigningOptions.poUseSigningCertificateV2 | // = 1
							(int)PAdESSigningOptions.poCompressDSS; // = 32
			return l_iResult;
		}

		#endregion


		/// <summary>
		/// Chooses the name for a new signature field. An empty name is replaced by resource text
		/// built from the signature index, the origin suffix and, in fiction mode, the fiction
		/// suffix. A given name is kept unless fiction mode is on; then "#G" and ":FP" are appended
		/// when missing, so "Sig1" becomes "Sig1#G:FP".
		/// </summary>
		internal static string CheckSignatureName(string signatureName, int signatureIndex, bool isFiction)
		{
			String l_SignatureName = signatureName;
			if (l_SignatureName.IsNullOrEmpty())
			{
				l_SignatureName = GResources.GetResourceText(29550156,
															 signatureIndex,
															 GPdfSignSupport.SignatureNameTelvovioOriginSuffix,
															 isFiction ? GPdfSignSupport.SignatureNameFictionSuffix : "");
			}
			else // let just hope there is enough space for our expansion since you left signature field name to us but specified fiction signing mode
			{
				// Containment is checked on the upper-cased original name, so a lower-case suffix
				// already present counts: "sig#g" gets only ":FP", giving "sig#g:FP".
				if (isFiction && !signatureName.ToUpper().Contains(GPdfSignSupport.SignatureNameTelvovioOriginSuffix))
				{
					l_SignatureName += GPdfSignSupport.SignatureNameTelvovioOriginSuffix;
				}

				if (isFiction && !signatureName.ToUpper().Contains(GPdfSignSupport.SignatureNameFictionSuffix))
				{
					l_SignatureName += GPdfSignSupport.SignatureNameFictionSuffix;
				}
			}

			return l_SignatureName;
		}

		/// <summary>
		/// Main signing routine. It checks the chain and prepares visual text. Then, in a retry
		/// loop, it opens the stream as a PDF, stops if an existing signature locks the document,
		/// and adds a signature with an enhanced PAdES handler, optional policy, timestamp client
		/// and appearance. Finally it saves the signed document or, with prepareDC, returns a
		/// distributed-signing state. Errors are logged, turned into an error number and text, and
		/// rethrown.
		/// </summary>
		public MemoryStream PrepareOrSignPDFPAdES(Stream stream, bool prepareDC, GCertificate[] CertChain, 
			DateTime SgnDate, GHashAlgEnum HashAlgorithm, 
			string signatureName, bool isFiction, string authorName, string Reason, 
			GTimeStampInfo TSInfo,
			GPdfVisualSignConfig VisSgnConfig, GVisualSgnText avissgntext, GSignaturePolicy signaturePolicy,
			int maxTsAttempts, int tsAttemptDelayMs,
			out int ErrorNum, out string ErrorText)
		{
            // Traces the SHA-1 of the unsigned input, for comparison with the later trace of the
            // changed file.
            Log.Trace(() => "File to sign SHA1: {0}", 
                () => new GHash().HashOfStreamToHexa(stream, GHashAlgEnum.SHA1));            
            

			ErrorNum = 0;
			ErrorText = "";
			MemoryStream naked_dc = null;

            GVisualSgnText l_oVisSgnText = null;
            // With prepareDC the chain may be empty unless visual text has to be built from it;
            // for a full signature a null or empty chain always throws.
            if (prepareDC)
            {
				if (VisSgnConfig != null)
				{
					l_oVisSgnText = avissgntext;
					if (l_oVisSgnText == null)
					{
						if (CertChain == null || CertChain.Length == 0)
						{
							throw new Exception(GResources.GetResourceText(23420227));
						}
						// Visual text comes from the signing date and the top-most certificate of
						// the chain.
						l_oVisSgnText = GVisualSgnText.PrepareVisualSgnText(SgnDate, GCertificateChain.GetTopMostCertificate(CertChain));
					}
				}
            }
            else
            {
                if (CertChain == null || CertChain.Length == 0)
                {
					throw new Exception(GResources.GetResourceText(23420228));
                }

				if (VisSgnConfig != null)
				{
					l_oVisSgnText = avissgntext;
					if (l_oVisSgnText == null)
					{
						l_oVisSgnText = GVisualSgnText.PrepareVisualSgnText(SgnDate, GCertificateChain.GetTopMostCertificate(CertChain));
					}
				}
            }

			try
			{
				bool repeat = false;
				int tsAttempt = 0;
				// CheckTrySigningAgain changes this local copy when it moves to the alternative
				// URL, and it is written into TSInfo.URL at the start of each attempt.
				string tsUrlInUse = TSInfo != null ? TSInfo.URL : ""; // we need to restore this because it is changed in case alternative URL is tried
                do
                {
                    // Reset so the loop repeats only when this attempt's failure handling asks for
                    // it.
                    repeat = false;
                       // The stream is rewound on each attempt so the document is parsed from the
                       // start again, not from wherever a failed save left the position.
                       stream.Position = 0;
                       stream.Seek(0, SeekOrigin.Begin);
                    tsAttempt++;
                    // A new document wrapper is created for each attempt and disposed when that
                    // attempt ends.
                    using (GTElPDFDocument fDocument = new GTElPDFDocument(stream, Logger))
                    {
                        SBPDF.TElPDFDocument lPDFDoc = fDocument.PdfDocument;

						// Any existing signature whose LockAction equals 1 aborts with a non-fatal
						// exception before a new signature field is added.
						for (int i = 0; i < lPDFDoc.SignatureCount; i++)
						{
							if (lPDFDoc.get_Signatures(i).LockAction == 1)
							{
								throw new GNonFatalException(29500126, 29550170);
							}
						}

						// The index of the new signature is also passed to CheckSignatureName for
						// the default field name.
						int l_iSignatureIndex = lPDFDoc.AddSignature();
						WriteLn("Adding PAdES signature to PDF at index {0}.", l_iSignatureIndex);

						using (SBPDF.TElPDFSignature l_oSignature = lPDFDoc.get_Signatures(l_iSignatureIndex))
						{
							l_oSignature.SignatureName = CheckSignatureName(signatureName, l_iSignatureIndex, isFiction);
							l_oSignature.Options += 0x01;
							l_oSignature.AuthorName = authorName;


							// A null reason is stored as an empty string.
							l_oSignature.Reason = Reason == null ? "" : Reason;

							// The signing time passes through CheckUtcSigningTime before being
							// stored; the log shows it in local time with offset.
							l_oSignature.SigningTime = GSecServiceCommon.CheckUtcSigningTime(SgnDate, Logger);
							WriteLn("Setting signing time to: {0}", GSecServiceCommon.DateToLocalWithOffset(l_oSignature.SigningTime));
							// ExtraSpace is set only for distributed preparation; a signature
							// policy with data below replaces it with the length of that data.
							if (prepareDC)
							{
								l_oSignature.ExtraSpace = -1024;
							}

							WriteLn("Creating security handler.");
							using (SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler = new SBPAdES.TElPDFAdvancedPublicKeySecurityHandler())
							{
								GSecServiceCommon.SetSBBLicenseKey(handler);
								try
								{
									// Enhanced PAdES with automatic revocation collection off and
									// chain validation errors ignored; the hash algorithm is
									// narrowed to short for the handler.
									handler.PAdESSignatureType = SBPAdES.TSBPAdESSignatureType.stEnhanced;
									handler.AutoCollectRevocationInfo = false;
									handler.IgnoreChainValidationErrors = true;

									handler.HashAlgorithm = (short)HashAlgorithm;

									handler.PAdESOptions = GetPAdESSigningOptions();
									// The handler is attached to the signature before the policy
									// is written into its first CMS signature.
									l_oSignature.Handler = handler;

									if (signaturePolicy != null)
									{
										WriteLn("Setting signature policy");
										// SetSignaturePolicy may download the policy and store it
										// in signaturePolicy.Data, which is why the length check
										// comes after it.
										SetSignaturePolicy(handler.CMS.get_Signatures(0), signaturePolicy);

										if (signaturePolicy.Data != null)
										{
											l_oSignature.ExtraSpace = signaturePolicy.Data.Length; // Reserve place for sig. policy data
										}
									}

									using (GTStamp fGTSTamp = new GTStamp(Logger))
									{
										WriteLn("Creating memory PDF certificate storage");
										// The storage, like the handler, is disposed when its
										// using block ends, which is after the document has been
										// saved.
										using (SBCustomCertStorage.TElMemoryCertStorage l_oCertStor = new SBCustomCertStorage.TElMemoryCertStorage())
										{
											GSecServiceCommon.SetSBBLicenseKey(l_oCertStor);
											#region Add Certs
											// Certificates are added only for a full signature; in
											// distributed preparation no storage is set, and
											// MakePDFDcSignature later receives a chain instead.
											if (!prepareDC)
											{
												WriteLn("Certificate chain length: [{0}]", CertChain.Length);
												foreach (GCertificate cert in CertChain)
												{
													// Null entries in the chain are skipped rather than
													// failing the signature.
													if (cert == null)
													{
														continue;
													}
													WriteLn("Adding certificate to memory storage. [{0}]", cert);
													l_oCertStor.Add(cert.SBBCert, true);
												}
												handler.CertStorage = l_oCertStor;
											}
											#endregion

											handler.CustomName = "Adobe.PPKMS";

											#region Timestamping
											if (TSInfo != null)
											{
												// Writes the URL chosen for this attempt into
												// TSInfo: the primary URL first, the alternative one
												// after a switch.
												TSInfo.URL = tsUrlInUse;

												WriteLn("Timestamping information is set");
												TSInfo.Logger = Logger;
												// Selects AIB, online HTTP or external timestamping;
												// if none applies, the handler is left without a TSP
												// client and the event subscription below is
												// skipped.
												SetPadesHandlerFromTsInfo(handler, HashAlgorithm, fGTSTamp, TSInfo, Logger);

												if (handler.TSPClient != null)
												{
                                                    // Error fields are cleared before subscribing so
                                                    // only errors from this attempt are seen.
                                                    m_TspError = null;
                                                    m_TlsError = null;

													handler.TSPClient.OnTSPError += TSPClient_OnTSPError_New;
												}
											}
											#endregion

											// An appearance needs both a configuration and at
											// least one page; otherwise the signature is made
											// invisible.
											if (VisSgnConfig != null && lPDFDoc.PageInfoCount > 0)
											{
												WriteLn("Signature will have it's visual representation.");

												using (GPdfVisualSign ovissig = new GPdfVisualSign(Logger))
												{
													ovissig.AddVisualSignature(l_oSignature, lPDFDoc, l_oVisSgnText, VisSgnConfig);
												}
											}
											else
											{
												WriteLn("Signature will be invisible.");
												l_oSignature.Invisible = true;
											}

											if (prepareDC)
											{
												naked_dc = new MemoryStream();
												WriteLn("Before preparing PDF document distributed signature. Current memory usage: {0}", GC.GetTotalMemory(false));
												// Writes the distributed-signing state into
												// naked_dc, which becomes the return value; the
												// document itself is not closed on this path.
												PreparePDFDc(lPDFDoc, naked_dc, true);
												WriteLn("PDF document distributed signature prepared. Current memory usage: {0}", GC.GetTotalMemory(false));

                                                Log.Trace(() => "Changed file to sign SHA1: {0}",
                                                    () => new GHash().HashOfStreamToHexa(stream, GHashAlgEnum.SHA1));
										    }
										    else
										    {
                                                try
                                                {
                                                    WriteLn("Before closing PDF document. Current memory usage: {0}", GC.GetTotalMemory(false));
                                                    // Close(true) saves the document with the new
                                                    // signature; failures of this step are the ones
                                                    // checked for a timestamp retry.
                                                    lPDFDoc.Close(true);
                                                    WriteLn("PDF document closed and saved. Current memory usage: {0}", GC.GetTotalMemory(false));
                                                }
                                                catch (Exception closeException)
                                                {
                                                    WriteLn(closeException, "Creating PAdES failed.");

                                                    // CheckTrySigningAgain may set repeat, switch
                                                    // tsUrlInUse to the alternative URL and reset
                                                    // tsAttempt. The error fields are passed now, before
                                                    // the finally block clears them. When it declines,
                                                    // the original exception is rethrown to the outer
                                                    // catch.
                                                    if (!CheckTrySigningAgain(closeException, ref repeat, ref tsUrlInUse, TSInfo, ref tsAttempt, 
                                                            maxTsAttempts, tsAttemptDelayMs, 
                                                            m_TspError, m_TlsError,
                                                            Logger))
                                                    {
                                                        throw;
                                                    }
                                                }
                                            }
										}
									}
								}
								finally
								{
									// Cleanup unsubscribes the error handler and clears both error
									// fields, whether the attempt succeeded or failed.
									if (handler.TSPClient != null)
									{
										try
										{
                                            m_TspError = null;
                                            m_TlsError = null;
                                            handler.TSPClient.OnTSPError -= TSPClient_OnTSPError_New;
										}
										catch { }
									}

									// A full garbage collection and finalizer wait run after every
									// attempt, successful or not.
									GC.Collect();
									GC.WaitForPendingFinalizers();
								}
							}

						}
                    }
                    ErrorNum = 0;
                }
                while (repeat);
			}
			catch (Exception e)
			{
				WriteLn(e, "Creating PAdES failed.");
				ErrorText = e.Message;
				naked_dc = null;
				// The error number is derived from the exception message text, not from the
				// exception type.
				ErrorNum = GSecServiceCommon.DetectErrorNum(ErrorText);
				// This case is rethrown as a non-fatal exception that keeps the original as its
				// inner exception.
				if (ErrorNum == 8219) // SBBLicenseError
				{
					//Do this, since message is not informative with stacktrace
					throw new GNonFatalException(29500128, 29550172, e);
				}

                // When a TSP or TLS code is still recorded, its resource description is appended
                // to the error text.
                if (m_TspError != null || m_TlsError != null)
                {
                    ErrorText += GResources.GetResourceText(29550041, GTimeStampErrors.GetSbbTspErrorMessage(m_TspError, m_TlsError));
                }

				WriteLn(ErrorText);
				// GException-derived errors keep their type; every other exception becomes a
				// GNonFatalException carrying the built error text, so a failed signing never
				// returns normally.
				if (e is GException)
					throw;
				throw new GNonFatalException(29500127, 29550171, ErrorText);
			}

			WriteLn("Signing complete. Current memory usage: {0}", GC.GetTotalMemory(false));

			// Null for a full signature; the prepared state stream when prepareDC succeeded.
			return naked_dc;
		}

        /// <summary>
        /// Decides whether a failed attempt is retried. Timestamp-related failures (socket or web
        /// errors, "Connection error" messages, recorded TSP or TLS codes, or any failure while AIB
        /// is used) with an alternative URL are retried on the same URL until maxAttempts, then
        /// once on the alternative URL for a fresh round. Without an alternative URL, any failure
        /// is retried after the delay while attempts remain.
        /// </summary>
        internal static bool CheckTrySigningAgain(Exception ex, ref bool tryAgain, ref string currentTsUrl, 
            GTimeStampInfo TSInfo, ref int attemptsPerformed, 
            int maxAttempts, int attemptDelayMs,
            SbbTspError? tspError, SbbTlsError? tlsError,
            IGDocConvLog logger)
        {
            // Without timestamp configuration a failure is never retried.
            if (TSInfo == null)
            {
                //We are not using timestamping
                return false;
            }

            // tryAgain starts false for each new failure, because callers reset it at the start of
            // every attempt.
            if (!tryAgain)
            {
                if (ex is System.Net.Sockets.SocketException 
                    || ex is WebException
                    || ex.Message.Contains("Connection error")
                    || tspError != null || tlsError != null
                    || TSInfo.UseAIB)
                {
                    if (!string.IsNullOrEmpty(TSInfo.AlternativeURL))
                    {
                        // Example with maxAttempts 1: the first failure already reaches the limit
                        // on the primary URL, so the code waits, switches to the alternative URL,
                        // resets attempts to 0 and retries. The caller counts that retry as
                        // attempt 1, and a second failure on the alternative URL ends the retries.
                        if (attemptsPerformed >= maxAttempts)
                        {
                            //We have been using the alternative URL
                            if (currentTsUrl == TSInfo.AlternativeURL)
                            {
                                logger.WriteLn(ex);
                                logger.WriteLn("All attempts for alternative URL failed");

                                return false;
                            }

                            logger.WriteLn(ex);
                            logger.WriteLn("Trying to create timestamp from alternative URL");

                            //We have been using the basic URL so far and we are going to try alternative
                            Thread.Sleep(attemptDelayMs);

                            // Alternative URL will be tried with another combination of attempts
                            currentTsUrl = TSInfo.AlternativeURL;
                            // The counter is reset so the alternative URL gets its own full set of
                            // attempts.
                            attemptsPerformed = 0;
                            tryAgain = true;
                            return true;
                        }

                        logger.WriteLn(ex);
                        logger.WriteLn("Trying another attempt");

                        // Below the limit the same URL is retried at once, without the delay.
                        tryAgain = true;
                        return true;
                    }
                }
            }

            // Reached for failures not classed as timestamp-related, or when no alternative URL
            // exists. Example without an alternative and maxAttempts 3: attempts 1 and 2 are
            // retried after the delay, attempt 3 is not. With an alternative URL set, this branch
            // never retries.
            if (string.IsNullOrEmpty(TSInfo.AlternativeURL) && attemptsPerformed < maxAttempts)
            {
                logger.WriteLn("Trying again with primary url");

                Thread.Sleep(attemptDelayMs);
                tryAgain = true;
                return true;
            }

            logger.WriteLn("Not trying again");
            return false;
        }

        /// <summary>
        /// Records the code from a TSP client error. Codes defined in SbbTspError go to m_TspError,
        /// otherwise codes defined in SbbTlsError go to m_TlsError, and any other code is ignored.
        /// A later event overwrites the code stored by an earlier one.
        /// </summary>
        private void TSPClient_OnTSPError_New(object Sender, int ResultCode, int ServerResult, int FailureInfo, string StatusString)
        {
            if (Enum.IsDefined(typeof(SbbTspError), ResultCode))
            {
                m_TspError = (SbbTspError)ResultCode;
            }
            else
            {
                if (Enum.IsDefined(typeof(SbbTlsError), ResultCode))
                {
                    m_TlsError = (SbbTlsError)ResultCode;
                }
            }
        }

        #endregion


		/// <summary>
		/// Forwards with empty transaction and operation identifiers, and with the hash computed
		/// inside the library (externalHashCalculation false).
		/// </summary>
		internal static void AddPdfSignature(string filename, SBPDF.TElPDFDocument currentDocument, 
            GCertificateInfoDTO certificate, DateTime signingTime, GHashAlgEnum hashAlg, GTimeStampInfo tsConfig, 
            GPdfVisualSignConfig visualSignConfig, GVisualSgnText visualSignText,
			string signReason, string signatureName, bool isFiction, string authorName, int timeoutMs,
            string pin, OnRemoteSignDelegate remoteSignDel,
			IGDocConvLog logger)
		{
			AddPdfSignature(filename, currentDocument, certificate, signingTime, hashAlg, tsConfig, 
							visualSignConfig, visualSignText, signReason, signatureName, isFiction, authorName, 
                            timeoutMs, pin, remoteSignDel,
                            "", "",
                            logger,
                            false);
		}

		/// <summary>
		/// Add a remotely signed PAdES signature to the PDF document and save it.
		/// </summary>
		/// <param name="filename">Filename of the file being signed</param>
		/// <param name="currentDocument">Document to be signed</param>
		/// <param name="certificate">Signing certificate</param>
		/// <param name="signingTime"></param>
		/// <param name="hashAlg"></param>
		/// <param name="tsConfig"></param>
		/// <param name="visualSignConfig"></param>
		/// <param name="visualSignText"></param>
		/// <param name="signReason"></param>
		/// <param name="signatureName"></param>
		/// <param name="isFiction"></param>
		/// <param name="authorName"></param>
		/// <param name="timeoutMs"></param>
		/// <param name="pin"></param>
        /// <param name="remoteSignDel"></param>
        /// <param name="transactionId">Transaction identifier for multiple document signing</param>
        /// <param name="operationId">Operation identifier for multiple document signing</param>
        /// <param name="logger"></param>
        /// <param name="externalHashCalculation"></param>
        internal static void AddPdfSignature(string filename, 
            SBPDF.TElPDFDocument currentDocument, GCertificateInfoDTO certificate, 
            DateTime signingTime, GHashAlgEnum hashAlg, GTimeStampInfo tsConfig, 
            GPdfVisualSignConfig visualSignConfig, GVisualSgnText visualSignText,
			string signReason, string signatureName, bool isFiction, string authorName, int timeoutMs,
            string pin, OnRemoteSignDelegate remoteSignDel,
            string transactionId, string operationId,
			IGDocConvLog logger, bool externalHashCalculation = false)
		{
			// A missing certificate or empty raw data is rejected before the document is changed.
			if (certificate == null)
			{
				throw new GArgumentNullException(29500044, 29550101);
			}

			if (certificate.RawData == null || certificate.RawData.Length == 0)
			{
				throw new GArgumentException(29500045, 29550102);
			}

			// The new signature's index is also used for the default signature name.
			int ordinalNumOfSignature = currentDocument.AddSignature();
			using (SBPDF.TElPDFSignature signature = currentDocument.get_Signatures(ordinalNumOfSignature))
			{
				using (SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler = new SBPAdES.TElPDFAdvancedPublicKeySecurityHandler())
				{
				GSecServiceCommon.SetSBBLicenseKey(handler);
				signature.Handler = handler;
				// The signature is invisible exactly when no visual configuration is given.
				signature.Invisible = visualSignConfig == null;

				if (tsConfig != null)
				{
					using (GTStamp tstamp = new GTStamp())
					{
						logger.WriteLn("Timestamp config set, creating HTTP client...");
						// The timestamp client uses tsConfig.HashAlg, while hashAlg is used for
						// the signature itself.
						SetPadesHandlerFromTsInfo(handler, tsConfig.HashAlg, tstamp, tsConfig, logger);
					}
				}

				if (visualSignConfig != null)
				{
					logger.WriteLn("Visual sign config set - creating signature visual representation...");
					GVisualSgnText signText = visualSignText;
					if (signText == null)
					{
						try
						{
							logger.WriteLn("Create text for signature representation");
							// First tries building the text from a GCertificate made from the DTO;
							// if that throws, it falls back to the DTO overload of
							// PrepareVisualSgnText.
							signText = GVisualSgnText.PrepareVisualSgnText(signingTime, new GCertificate(certificate, null));
						}
						catch (Exception ex)
						{
							logger.WriteLn(ex);
							signText = GVisualSgnText.PrepareVisualSgnText(signingTime, certificate);
						}
					}
					new GPdfVisualSign(logger).AddVisualSignature(signature, currentDocument, signText, visualSignConfig);
				}

				// Remote signing mode: the library supplies a hash through OnRemoteSign and
				// expects the signed hash back as a raw PKCS#1 value. Certificate index 0 of the
				// storage below is the signer.
				handler.RemoteSigningMode = true;
				handler.RemoteSigningParams.ExternalHashCalculation = externalHashCalculation;
				handler.RemoteSigningCertIndex = 0;

				logger.WriteLn("Hash algorithm: {0}", hashAlg);
				handler.HashAlgorithm = (int) hashAlg;

				if (handler.RemoteSigningParams == null)
				{
					logger.WriteLn("Remote signing params not set");
				}
				else
				{
					handler.RemoteSigningParams.SignatureType = SBPublicKeyCrypto.TSBRemoteSignatureType.rstPKCS1;
				}

				logger.WriteLn("Preparing remote sign");

				// The handler captures the filename, certificate, PIN and identifiers; the hash
				// algorithm is read from the handler each time the event fires.
				handler.OnRemoteSign +=
					(object sender, byte[] hash, ref byte[] signedHash) =>
					{
						remoteSignDel(filename, hash, ref signedHash, handler.HashAlgorithm,
							timeoutMs,
                            certificate,
							pin, transactionId, operationId);
					};

				using (SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate())
				{
				    GSecServiceCommon.SetSBBLicenseKey(cert);
					logger.WriteLn("Loading certificate data");
					// Loads the certificate from RawData, which was checked to be non-empty at the
					// start.
					cert.LoadFromBuffer(certificate.RawData);
					logger.WriteLn("Creating certificate storage");
					using (SBCustomCertStorage.TElMemoryCertStorage cert_storage = new SBCustomCertStorage.TElMemoryCertStorage())
					{
					    GSecServiceCommon.SetSBBLicenseKey(cert_storage);
						cert_storage.Clear();
						// The storage holds only this certificate, so no chain certificates are
						// added.
						cert_storage.Add(cert, true);

						handler.CertStorage = cert_storage;

						handler.PAdESSignatureType = SBPAdES.TSBPAdESSignatureType.stEnhanced;
						handler.AutoCollectRevocationInfo = false;
						handler.IncludeRevocationInfoToAdbeAttribute = true;
						handler.IgnoreChainValidationErrors = true;

						// Remote signatures use Adobe.PPKLite as filter name, while the local
						// signing path uses Adobe.PPKMS.
						handler.CustomName = "Adobe.PPKLite";

						signature.SigningTime = GSecServiceCommon.CheckUtcSigningTime(signingTime, logger);
						// A null or empty reason leaves the signature's Reason unset here.
						if (!String.IsNullOrEmpty(signReason))
						{
							logger.WriteLn("Sign reason: {0}", signReason);
							signature.Reason = signReason;
						}

						signature.SignatureName = CheckSignatureName(signatureName, ordinalNumOfSignature, isFiction);
						signature.AuthorName = authorName;


						try
						{
							logger.WriteLn("Closing document");
							// Saving happens inside the using blocks so the handler and
							// certificate storage stay alive while the document is written. Any
							// failure is logged and wrapped in a GException with the original as
							// inner exception.
							currentDocument.Close(true);
							logger.WriteLn("Document closed");
						}
						catch (Exception iteDC)
						{
							logger.WriteLn("Failed to save PDF document");
							logger.WriteLn(iteDC);
							throw new GException(29500069, 29550127, iteDC);
						}
					}
				}
			}
		}
		}

		/// <summary>
		///     Preapre REMOTE SIGNING hanlder
		/// </summary>
		/// <param name="handler"></param>
		/// <param name="filename"></param>
		/// <param name="certificateInfo"></param>
		/// <param name="timeoutMs"></param>
		/// <param name="pin"></param>
		/// <param name="remoteSignDel"></param>
		private static void PreparePdfRemoteSign(SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler, string filename,
			GCertificateInfoDTO certificateInfo, int timeoutMs, string pin, OnRemoteSignDelegate remoteSignDel)
		{
			// Attaches the remote-sign delegate to the handler with empty transaction and
			// operation identifiers; the hash algorithm is read from the handler when the event
			// fires.
			handler.OnRemoteSign +=
				(object sender, byte[] hash, ref byte[] signedHash) =>
				{
					remoteSignDel(filename, hash, ref signedHash, handler.HashAlgorithm, timeoutMs,
						certificateInfo, pin, "", "");
				};
		}

		/// <summary>
		/// Configures the handler's TSP client from tsInfo in a fixed order: AIB proxy first, then
		/// online HTTP timestamping, then an external method when one is set. If none applies, the
		/// handler is left without a TSP client.
		/// </summary>
		internal static void SetPadesHandlerFromTsInfo(SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler, GHashAlgEnum hashAlg, 
			GTStamp tstamp, GTimeStampInfo tsInfo, IGDocConvLog logger)
		{
			if (tsInfo.UseAIB)
			{
				logger.WriteLn("Setting timestamp configuration for AIB proxy.");
				tsInfo.HashAlg = hashAlg;
				// On the AIB path hashAlg is written into tsInfo.HashAlg, and a new
				// GPdfSignSupport without a certificate store is created only to reach
				// GetAIBTimestampMethod.
				handler.TSPClient = new GHttpTspClient(tsInfo, new GPdfSignSupport(null, logger).GetAIBTimestampMethod, hashAlg);
				return;
			}

			if (tsInfo.PreparedForOnlineTS)
			{
				logger.WriteLn("Setting timestamp configuration via internet.");
				handler.TSPClient = tstamp.CreateHttpTSClient(tsInfo, hashAlg);
				// The HTTP client continues only with server certificates that validate as cvOk.
				handler.TSPClient.OnCertificateValidate += Httpcl_OnCertificateValidate;
				return;
			}

			if (tsInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal)
			{
				if (tsInfo.GetTS != null)
				{
					logger.WriteLn("Setting timestamp configuration via external method.");
					handler.TSPClient = new GHttpTspClient(tsInfo, tsInfo.GetTS, hashAlg);
					return;
				}
				// External mode without a GetTS method only logs; no client is set.
				logger.WriteLn("Timestamp configuration is set via external method, but the method is not set.");
			}
		}

		/// <summary>
		/// Get information about the signing certificate of the latest signature in PDF.
		/// </summary>
		/// <param name="file">PDF input stream</param>
		/// <param name="store">Certificate store</param>
		/// <param name="logger">Logger</param>
		/// <returns>Certificate info or null if not found</returns>
		public static GCertificateInfoDTO GetLatestSigningCertificateInfo(Stream file, IGCertificateStore store, IGDocConvLog logger)
		{
			// Finds the certificate of the latest-dated signature in the document. Signatures are
			// read with validation disabled and usage-rights signatures included. The signature
			// with the greatest SigningTimeUTC wins, and on equal times the one read first is
			// kept. Any exception is wrapped in a GException.
			try
			{
				using (GPdfSignSupport signSupport = new GPdfSignSupport(store, logger))
				{
					using (GTElPDFDocument pdfDocument = new GTElPDFDocument(file, logger))
					{
						// Maps to the internal overload: validation off, usage-rights on, empty
						// password, no decryption certificate, signatures not disposed.
						GPdfSgnInfo sgnInfo = signSupport.GetPdfSgnInfo(pdfDocument, true, true, true, "", null, false);
						GPdfSign latestSign = null;
						if (sgnInfo.Signed)
						{
							for (int i = 0; i < sgnInfo.Signatures.Count; i++)
							{
								GPdfSign sign = sgnInfo.Signatures.ElementAt(i).Value;
								if (latestSign == null)
								{
									latestSign = sign;
								}
								else if (latestSign.SigningTimeUTC < sign.SigningTimeUTC)
								{
									latestSign = sign;
								}
							}
						}

						if (latestSign != null)
						{
							logger.WriteLn("Latest signature at {0}", GSecServiceCommon.DateToLocalWithOffset(latestSign.SigningTimeUTC));
							if (latestSign.SigningCertificate != null)
							{
								// Null is returned when no signature was read or when the latest
								// one has no signing certificate.
								return new GCertificateInfoDTO(latestSign.SigningCertificate);
							}
							logger.WriteLn("Signing certificate not found!");
							return null;
						}

						logger.WriteLn("Latest signature not found!");
						return null;
					}
				}
			}
			catch (Exception ex)
			{
				throw new GException(29500074, 29550133, ex);
			}
		}

		/// <summary>
		/// Adds an invisible document-timestamp signature to the stream. Unlike signing, every
		/// failure, including a missing TSInfo, is caught and reported as false with an error
		/// number and text, and there is no retry. The handler is disposed in the finally block.
		/// </summary>
		private bool AddDocumentTimeStampInternal(Stream stream, GTimeStampInfo TSInfo, GHashAlgEnum HashAlgorithm, 
			string reason, out int ErrorNum, out string ErrorText)
		{
			m_TspError = null;
			m_TlsError = null;
			ErrorNum = 0;
			bool success = true;
			ErrorText = "";
			SBPAdES.TElPDFAdvancedPublicKeySecurityHandler handler = null;
			Logger.WriteLn("Adding document timestamp");
			try
			{
				if (TSInfo == null)
				{
					// Thrown only to reach the common catch, which turns it into a false result.
					throw new Exception(GResources.GetResourceText(23420229));
				}

				using (GTElPDFDocument document = new GTElPDFDocument(stream, Logger))
				{
					handler = new SBPAdES.TElPDFAdvancedPublicKeySecurityHandler();
					GSecServiceCommon.SetSBBLicenseKey(handler);
					// A timestamp-type PAdES handler: the signature consists of the timestamp,
					// with no signer certificate.
					handler.PAdESSignatureType = SBPAdES.TSBPAdESSignatureType.stTimestamp;
					handler.AutoCollectRevocationInfo = false;
					handler.IgnoreChainValidationErrors = true;

					SBPDF.TElPDFDocument pdfDoc = document.PdfDocument;
					int signatureIndex = pdfDoc.AddSignature();
					SBPDF.TElPDFSignature signature = pdfDoc.get_Signatures(signatureIndex);
					// The field name includes the new signature's index, so each document
					// timestamp gets a distinct name.
					signature.SignatureName = "El.Podpis - PAdES Timestamp [" + signatureIndex.ToString() + "]";
					signature.Reason = reason;
					signature.Handler = handler;
					signature.Invisible = true;
					handler.HashAlgorithm = (short)HashAlgorithm;
					handler.CustomName = "Adobe.PPKMS";

					// Uses the same client selection order as SetPadesHandlerFromTsInfo: AIB, then
					// online HTTP, then an external method.
					if (TSInfo.UseAIB)
					{
						TSInfo.HashAlg = HashAlgorithm;
						handler.TSPClient = new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm);
					}
					else
					{
						if (TSInfo.PreparedForOnlineTS)
						{
							GTStamp tstamp = new GTStamp(Logger);
							handler.TSPClient = tstamp.CreateHttpTSClient(TSInfo, HashAlgorithm);
							handler.TSPClient.OnCertificateValidate += Httpcl_OnCertificateValidate;
						}
						else if (TSInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal && TSInfo.GetTS != null)
						{
							handler.TSPClient = new GHttpTspClient(TSInfo, TSInfo.GetTS, HashAlgorithm);
						}

						if (handler.TSPClient != null)
						{
							m_TspError = null;
							m_TlsError = null;
							handler.TSPClient.OnTSPError += TSPClient_OnTSPError_New;
						}
					}

					// Error codes already recorded at this point stop the operation with a
					// GException before the document is saved.
					if (m_TspError != null || m_TlsError != null)
					{
						ErrorText += GResources.GetResourceText(29550041, GTimeStampErrors.GetSbbTspErrorMessage(m_TspError, m_TlsError));
						throw new GException(29500075, 29550134, ErrorText);
					}

					// Close(true) saves the timestamped revision into the stream.
					pdfDoc.Close(true);
				}
			}
			catch (Exception ex)
			{
				// The catch reads the error fields before the finally block clears them, so
				// recorded timestamp codes end up in the error text.
				ErrorText = ex.Message;
				success = false;
				ErrorNum = GSecServiceCommon.DetectErrorNum(ErrorText);
				if (m_TspError != null || m_TlsError != null)
				{
					ErrorText += GResources.GetResourceText(29550041, GTimeStampErrors.GetSbbTspErrorMessage(m_TspError, m_TlsError));
					Logger.WriteLn(ErrorText);
				}
			}
			finally
			{
				if (handler != null)
				{
					if (handler.TSPClient != null)
					{
						try
						{
							m_TspError = null;
							m_TlsError = null;
							handler.TSPClient.OnTSPError -= TSPClient_OnTSPError_New;
						}
						catch { }
					}
					handler.Dispose();
				}
			}
			return success;
		}

		/// <summary>
		/// Lets the timestamp connection continue only when the server certificate's validity is
		/// cvOk; any other result stops the request.
		/// </summary>
		private static void Httpcl_OnCertificateValidate(object Sender, SBX509.TElX509Certificate Certificate, 
			SBCustomCertStorage.TElCustomCertStorage AdditionalCertificates, ref SBX509.TSBCertificateValidity Validity, 
			ref int Reason, ref bool DoContinue)
		{
			DoContinue = Validity == SBX509.TSBCertificateValidity.cvOk;
		}

		/// <summary>
		/// Adapter with the shape of the timestamp callback; it forwards to a GTSbyAIB created with
		/// this object's logger.
		/// </summary>
		private int GetAIBTimestampMethod(GTimeStampInfo TSInfo, byte[] HashedData, string filename, 
			out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
		{
			return new GTSbyAIB(Logger).GetAIBTimestampMethod(TSInfo, HashedData, out ServerResult, out FailureInfo, out ReplyCMS);
		}

		#region Distributed signature
		/// <summary>
		/// Starts a distributed signature. Library-wide default requests are set to
		/// unauthenticated, and the document's async operation is initiated with PKCS#7 for PAdES
		/// or PKCS#1 otherwise. The resulting state is saved to the stream in the library's XML
		/// encoding and then disposed.
		/// </summary>
		private void PreparePDFDc(SBPDF.TElPDFDocument doc, Stream stream, bool forPAdES)
		{
			// This changes the library's default request factory for the whole process, not only
			// for this call.
			SBDCDef.__Global.DefaultDCRequestFactory().DefaultParameters.SecurityParameters.UseAuthenticatedRequests = false;
			SBDCSec.TElDCParameters parameters = new SBDCSec.TElDCParameters();
			if (forPAdES)
			{
				parameters.AsyncSignMethod = SBDC.TSBDCAsyncSignMethod.asmPKCS7;
			}
			else
			{
				parameters.AsyncSignMethod = SBDC.TSBDCAsyncSignMethod.asmPKCS1;
			}
			parameters.SecurityParameters.UseAuthenticatedRequests = false;

			WriteLn("Initiating asynchronous operation for distributed signature");
			SBDC.TElDCAsyncState state = doc.InitiateAsyncOperation(parameters);
			WriteLn("Saving prepared data to stream.");
			state.SaveToStream(stream, SBDCXMLEnc.__Global.DCXMLEncoding());
			state.Dispose();
		}

		/// <summary>
		/// Server side of distributed signing. It processes a request read from InStream with a CMS
		/// sign operation handler backed by the given chain, and writes the response to OutStream.
		/// A null chain leaves the storage empty. Server, handler and storage are disposed even on
		/// failure.
		/// </summary>
		public static void MakePDFDcSignature(Stream InStream, Stream OutStream, GCertificate[] SigningCertChain)
		{
			SBDCDef.__Global.DefaultDCRequestFactory().DefaultParameters.SecurityParameters.UseAuthenticatedRequests = false;
			SBDCServer.TElDCStandardServer server = new SBDCServer.TElDCStandardServer();
			SBDCCMS.TElDCCMSSignOperationHandler cmsHandler = new SBDCCMS.TElDCCMSSignOperationHandler();
			// Makes the last signature of each prepared CMS message use SHA-256 as its fingerprint
			// algorithm.
			cmsHandler.OnCMSPrepared += Pkcs7Handler_OnCMSPrepared;
			SBCustomCertStorage.TElMemoryCertStorage certStorage = new SBCustomCertStorage.TElMemoryCertStorage();
			GSecServiceCommon.SetSBBLicenseKey(certStorage);
			try
			{
				// Incoming requests are not required to be signed.
				server.SecurityParameters.RequireSignature = false;
				cmsHandler.CertStorage = certStorage;
				server.AddOperationHandler(cmsHandler);
				if (SigningCertChain != null)
				{
					foreach (GCertificate cert in SigningCertChain)
					{
						certStorage.Add(cert.SBBCert, true);
					}
				}
				server.Process(InStream, OutStream, SBDCXMLEnc.__Global.DCXMLEncoding(), SBDCXMLEnc.__Global.DCXMLEncoding());
			}
			finally
			{
				certStorage.Dispose();
				cmsHandler.Dispose();
				server.Dispose();
			}
		}

		/// <summary>
		/// Sets the fingerprint algorithm of the most recently added CMS signature to SHA-256.
		/// </summary>
		private static void Pkcs7Handler_OnCMSPrepared(object Sender, SBCMS.TElSignedCMSMessage Msg)
		{
			Msg.get_Signatures(Msg.SignatureCount - 1).FingerprintAlgorithm = (int)GHashAlgEnum.SHA256;
		}

		/// <summary>
		/// Completes a distributed signature. It loads the signed async state from signeddata and
		/// finishes it into pdftosign with either a PAdES or a plain PKCS#7 handler, with optional
		/// timestamping and the same retry rules as direct signing. Both streams are rewound on
		/// every attempt. TSInfo.URL ends up set to the URL used by the last attempt.
		/// </summary>
		public void FinishDistributedSignature(Stream signeddata, Stream pdftosign, bool makePAdES, GHashAlgEnum HashAlgorithm, 
			GTimeStampInfo TSInfo, int maxTsAttempts, int tsAttemptDelayMs)
		{
			bool tryAgain = false;
			// CheckTrySigningAgain changes this local copy when switching to the alternative URL.
			string tsUrlInUse = TSInfo != null ? TSInfo.URL : "";
			try
			{
				Log.Trace(() => "File to complete SHA1: {0}",
					() => new GHash().HashOfStreamToHexa(pdftosign, GHashAlgEnum.SHA1));
				Log.Trace(() => "signed data SHA1: {0}",
					() => new GHash().HashOfStreamToHexa(signeddata, GHashAlgEnum.SHA1));

				int attempt = 0;
				do
				{
					tryAgain = false;
					attempt++;
					// Both streams are rewound so each attempt reads the state and the document
					// from the start.
					signeddata.Position = 0;
					signeddata.Seek(0, SeekOrigin.Begin);
					pdftosign.Position = 0;
					pdftosign.Seek(0, SeekOrigin.Begin);

					SBDCDef.__Global.DefaultDCRequestFactory().DefaultParameters.SecurityParameters.UseAuthenticatedRequests = false;
					SBDC.TElDCAsyncState asyncState = new SBDC.TElDCAsyncState();
					Logger.WriteLn("Loading async state");
					asyncState.LoadFromStream(signeddata, SBDCXMLEnc.__Global.DCXMLEncoding());
					Logger.WriteLn("Async state type {0}", asyncState.StateType);

					SBPDF.TElPDFDocument pdfDocument = new SBPDF.TElPDFDocument();
					GSecServiceCommon.SetSBBLicenseKey(pdfDocument);
					// The fresh document is put into PKCS#7 async mode, matching the asmPKCS7
					// method used when preparing for PAdES.
					pdfDocument.InitiateAsyncOperation(SBDC.TSBDCAsyncSignMethod.asmPKCS7);

					SBPDFSecurity.TElPDFPublicKeySecurityHandler handler = null;
					if (makePAdES)
					{
						handler = new SBPAdES.TElPDFAdvancedPublicKeySecurityHandler();
					}
					else
					{
						handler = new SBPDFSecurity.TElPDFPublicKeySecurityHandler();
						// Without makePAdES, a plain public-key handler set to PKCS#7 is used.
						handler.SignatureType = SBPDFSecurity.TSBPDFPublicKeySignatureType.pstPKCS7;
					}
					GSecServiceCommon.SetSBBLicenseKey(handler);

					if (TSInfo != null)
					{
						TSInfo.URL = tsUrlInUse;
						if (TSInfo.UseAIB)
						{
							TSInfo.HashAlg = HashAlgorithm;
							handler.TSPClient = new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm);
						}
						else if (TSInfo.PreparedForOnlineTS)
						{
							GTStamp tstamp = new GTStamp();
							handler.TSPClient = tstamp.CreateHttpTSClient(TSInfo, HashAlgorithm);
							handler.TSPClient.OnCertificateValidate += Httpcl_OnCertificateValidate;
						}
						else if (TSInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal && TSInfo.GetTS != null)
						{
							handler.TSPClient = new GHttpTspClient(TSInfo, TSInfo.GetTS, HashAlgorithm);
						}

						if (handler.TSPClient != null)
						{
							m_TspError = null;
							m_TlsError = null;
							handler.TSPClient.OnTSPError += TSPClient_OnTSPError_New;
						}
					}

					try
					{
						WriteLn("Before complete async operation: Memory usage {0}", GC.GetTotalMemory(false));
						// Completion writes the signed document into pdftosign; a failure here is
						// checked for a timestamp retry.
						pdfDocument.CompleteAsyncOperation(pdftosign, asyncState, handler);
						WriteLn("PDF document closed and saved. Current memory usage: {0}", GC.GetTotalMemory(false));
					}
					catch (Exception ex)
					{
						WriteLn(ex, "Creating PAdES failed.");
						// On a retry decision the loop runs again with new objects; otherwise the
						// exception is rethrown after the finally block cleans up.
						if (!CheckTrySigningAgain(ex, ref tryAgain, ref tsUrlInUse, TSInfo, ref attempt,
								maxTsAttempts, tsAttemptDelayMs, m_TspError, m_TlsError, Logger))
						{
							throw;
						}
					}
					finally
					{
						if (handler != null)
						{
							if (handler.TSPClient != null)
							{
								try
								{
									m_TspError = null;
									m_TlsError = null;
									handler.TSPClient.OnTSPError -= TSPClient_OnTSPError_New;
								}
								catch { }
							}
							handler.Dispose();
						}
						// The document and async state are disposed after every attempt; the next
						// attempt builds new ones from the rewound streams.
						pdfDocument.Dispose();
						asyncState.Dispose();
					}
				}
				while (tryAgain);
			}
			finally
			{
				if (TSInfo != null)
				{
					// Writes back tsUrlInUse, which after a switch is the alternative URL rather
					// than the original one.
					TSInfo.URL = tsUrlInUse;
				}
			}
		}
		#endregion

		/// <summary>
		/// Releases nothing beyond what the base class releases.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		}

	}	// public class GPdfSignSupport
} // namespace Telvovio.Security.Service
