// Stand-in for SecureBlackbox for .NET: the PDF classes (SBPDF, SBPDFSecurity, SBPAdES, SBPDFCore, SBCert, SBDCCMS)
// that 041's PDF signing, sealing and verification name. Only the members the code calls. A document is opened and
// signed by the engine in SBPDFEngine.cs (PdfPig to read, an incremental update with a detached CMS over the byte
// range to sign); its signatures are read back and validated (the CMS over the byte range). A signature's Update
// (LTV completion) writes its validation data to the document's /DSS, which the PAdES handlers read back. Encryption, attachments,
// document time-stamps and distributed signing throw NotSupportedException("PDF not in the SecureBlackbox stand-in");
// a visible widget's appearance (its background picture and text lines in the composite font the props were given) is
// drawn by the engine.
// No licensing: nothing here checks a key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SBCert { internal static class __Marker { } }

namespace SBPDF
{
	public enum TSBPDFColorSpaceType { ctUnknown, ctRGB, ctCMYK, ctGray, ctGRAY = ctGray }
	public enum TSBPDFImageType { itJPEG, itJPEG2000, itBitmap, itTIFF }
	public enum TSBPDFWidgetBackgroundStyle { bsStandard, bsNone, bsCustom, bsImageOnly, pbsNoBackground }
	/// <summary>Converts a widget text to the bytes of the font's encoding.</summary>
	public delegate byte[] TSBPDFConvertStringToAnsiEvent(object Sender, string Str);

	public delegate void TSBPDFPrepareSignatureWidgetEvent(object Sender, TElPDFSignature Signature, ref bool IsLastSignatureWidget);
	public delegate void TSBPDFCreateTemporaryStreamEvent(object Sender, ref Stream Stream, ref bool FreeOnClose);
	public delegate void TSBPDFProgressEvent(object Sender, int Percent, ref bool Cancel);

	internal static class PdfStandIn
	{
		internal static NotSupportedException NotHere() { return new NotSupportedException("PDF not in the SecureBlackbox stand-in"); }
	}

	/// <summary>Base of the security handlers (signature and encryption).</summary>
	public class TElPDFSecurityHandler : SBBaseClasses.TSBControlBase
	{
		public int StreamEncryptionAlgorithm { get; set; }
		public int StringEncryptionAlgorithm { get; set; }
		public int StreamEncryptionKeyBits { get; set; }
		public int StringEncryptionKeyBits { get; set; }
	}

	/// <summary>What a reader of an encrypted document may do (all off until enabled).</summary>
	public class TElPDFPermissions
	{
		public bool EnableAll() { Print = Modify = Copy = Annotate = true; return true; }
		public bool Print { get; set; }
		public bool Modify { get; set; }
		public bool Copy { get; set; }
		public bool Annotate { get; set; }
	}

	/// <summary>Recipients who may open a document encrypted for their certificates.</summary>
	public class TElPDFPublicKeyRecipientGroup
	{
		private readonly List<SBX509.TElX509Certificate> m_Recipients = new List<SBX509.TElX509Certificate>();
		public int AddRecipient(SBX509.TElX509Certificate certificate) { m_Recipients.Add(certificate); return m_Recipients.Count - 1; }
		public int RecipientCount { get { return m_Recipients.Count; } }
	}

	/// <summary>The document's file stream.</summary>
	public class TElPDFFile
	{
		public Stream Stream { get; internal set; }
	}

	/// <summary>A file attached to the document.</summary>
	public class TElPDFAttachedFile
	{
		public string Filename { get; set; }
		public void Init(Stream stream) { throw PdfStandIn.NotHere(); }
	}

	public class TElPDFDocument : SBBaseClasses.TSBControlBase
	{
		public event TSBPDFPrepareSignatureWidgetEvent OnPrepareSignatureWidget;
		public event TSBPDFCreateTemporaryStreamEvent OnCreateTemporaryStream;
		public event TSBPDFProgressEvent OnProgress;

		public bool Adobe8Compatibility { get; set; }
		public int DecryptionMode { get; set; }
		public bool OwnActivatedSecurityHandlers { get; set; }
		public bool ActivateSecurityHandlers { get; set; }

		private PdfEngine m_Engine;
		private Stream m_Stream;
		private readonly List<TElPDFSignature> m_NewSignatures = new List<TElPDFSignature>();
		private readonly List<TElPDFSignature> m_UpdatedSignatures = new List<TElPDFSignature>();

		public bool Opened { get { return m_Engine != null; } }
		public bool Signed { get { return m_Engine != null && m_Engine.Signatures.Count > 0; } }
		public bool Encrypted { get { return m_Engine != null && m_Engine.Encrypted; } }
		/// <summary>The PDF version times 100 (170 for 1.7).</summary>
		public int DocumentVersion { get { return m_Engine != null ? m_Engine.Version : 0; } }
		public TElPDFSecurityHandler EncryptionHandler { get; set; }
		public TElPDFFile PDFFile { get { return m_Stream == null ? null : new TElPDFFile { Stream = m_Stream }; } }
		/// <summary>The signatures the document holds, then those added since it was opened.</summary>
		public int SignatureCount { get { return m_Engine == null ? 0 : m_Engine.Signatures.Count + m_NewSignatures.Count; } }
		public TElPDFSignature[] Signatures { get { return m_Engine == null ? new TElPDFSignature[0] : m_Engine.Signatures.Concat(m_NewSignatures).ToArray(); } }
		public int PageInfoCount { get { return m_Engine == null ? 0 : m_Engine.Pages.Count; } }
		public TElPDFPageInfo[] PageInfos { get { return m_Engine == null ? new TElPDFPageInfo[0] : m_Engine.Pages.Select(p => p.Info).ToArray(); } }

		/// <summary>Reads the PDF (PdfPig); Close(true) appends what was added to the same stream as an incremental update.</summary>
		public void Open(Stream stream)
		{
			Close(false);
			MemoryStream ms = new MemoryStream();
			stream.Position = 0;
			stream.CopyTo(ms);
			m_Engine = new PdfEngine(ms.ToArray());
			m_Stream = stream;
			foreach (TElPDFSignature signature in m_Engine.Signatures)
				signature.Owner = this;
		}

		/// <summary>Update: the signature's validation data goes to the /DSS when the document is closed with saveChanges.</summary>
		internal void MarkUpdated(TElPDFSignature signature)
		{
			if (m_Engine == null)
				throw new InvalidOperationException("The PDF document is not opened");
			if (!m_UpdatedSignatures.Contains(signature))
				m_UpdatedSignatures.Add(signature);
		}

		/// <summary>
		/// With saveChanges, each new signature is made and appended as an incremental update of the stream, then the
		/// validation data of the updated signatures that the /DSS lacks as one more.
		/// </summary>
		public void Close(bool saveChanges)
		{
			if (m_Engine == null)
				return;
			try
			{
				if (saveChanges && m_NewSignatures.Count + m_UpdatedSignatures.Count > 0)
				{
					int length = m_Engine.Bytes.Length;
					byte[] file = m_Engine.Bytes;
					foreach (TElPDFSignature signature in m_NewSignatures)
					{
						PrepareWidgets(signature);
						file = m_Engine.AppendSignature(signature);
						m_Engine.Dispose();
						m_Engine = new PdfEngine(file);
					}
					if (m_UpdatedSignatures.Count > 0)
						file = m_Engine.AppendValidationData(m_UpdatedSignatures);
					if (file.Length > length)
					{
						m_Stream.Position = length;
						m_Stream.Write(file, length, file.Length - length);
						m_Stream.Flush();
					}
				}
			}
			finally
			{
				m_NewSignatures.Clear();
				m_UpdatedSignatures.Clear();
				m_Engine?.Dispose();
				m_Engine = null;
				m_Stream = null;
			}
		}

		/// <summary>
		/// The widgets of a visible signature: OnPrepareSignatureWidget places each (its props' pages, offset and size)
		/// until it reports the last one; without a handler the props as they are give one.
		/// </summary>
		private void PrepareWidgets(TElPDFSignature signature)
		{
			signature.Widgets.Clear();
			signature.Appearances.Clear();
			bool last = signature.Invisible;
			for (int n = 0; !last && n <= PageInfoCount; n++)
			{
				if (OnPrepareSignatureWidget == null)
					last = true;
				else
					OnPrepareSignatureWidget(this, signature, ref last);
				TElPDFSignatureWidgetProps w = signature.WidgetProps;
				List<int> pages = Enumerable.Range(0, PageInfoCount).Where(w.get_PagesToPlaceOn).ToList();
				if (pages.Count == 0)
					pages.Add(signature.Page);
				foreach (int page in pages)
				{
					signature.Widgets.Add(new[] { page, w.OffsetX, w.OffsetY, w.Width, w.Height });
					signature.Appearances.Add(new PdfAppearance(w));
				}
			}
		}

		public void Decrypt() { throw PdfStandIn.NotHere(); }
		public void Encrypt() { throw PdfStandIn.NotHere(); }
		public TElPDFSignature get_Signatures(int index) { return Signatures[index]; }
		public TElPDFPageInfo get_PageInfos(int index) { return PageInfos[index]; }
		/// <summary>Adds an empty signature (made when the document is closed with saveChanges).</summary>
		public int AddSignature()
		{
			if (m_Engine == null)
				throw new InvalidOperationException("The PDF document is not opened");
			m_NewSignatures.Add(new TElPDFSignature { Document = m_Engine });
			return SignatureCount - 1;
		}
		public int AddAttachedFile() { throw PdfStandIn.NotHere(); }
		public TElPDFAttachedFile get_AttachedFiles(int index) { throw new ArgumentOutOfRangeException("index"); }
		public SBDC.TElDCAsyncState InitiateAsyncOperation(SBDCSec.TElDCParameters parameters) { throw PdfStandIn.NotHere(); }
		public SBDC.TElDCAsyncState InitiateAsyncOperation(SBDC.TSBDCAsyncSignMethod method) { throw PdfStandIn.NotHere(); }
		public void CompleteAsyncOperation(Stream stream, SBDC.TElDCAsyncState state, TElPDFSecurityHandler handler) { throw PdfStandIn.NotHere(); }
	}

	public class TElPDFSignature : IDisposable
	{
		public string AuthorName { get; set; }
		public string ContactInfo { get; set; }
		public string Reason { get; set; }
		public string SignatureName { get; set; }
		public DateTime SigningTime { get; set; }
		public bool Invisible { get; set; }
		public int Page { get; set; }
		public int Options { get; set; }
		public int ExtraSpace { get; set; }
		public bool UseHexEncoding { get; set; }
		public short SignatureType { get; set; }
		/// <summary>The lock of the fields that the signature sets (0 none, 1 all).</summary>
		public int LockAction { get; set; }
		public TElPDFSecurityHandler Handler { get; set; }
		public TElPDFSignatureWidgetProps WidgetProps { get; } = new TElPDFSignatureWidgetProps();

		internal PdfEngine Document;
		/// <summary>The document the signature was read from (its Update is written when that one is saved).</summary>
		internal TElPDFDocument Owner;
		/// <summary>The widgets to write (page, x, y, width, height); none for an invisible signature.</summary>
		internal readonly List<int[]> Widgets = new List<int[]>();
		/// <summary>What each widget shows, as its props were when it was placed.</summary>
		internal readonly List<PdfAppearance> Appearances = new List<PdfAppearance>();
		internal long[] ByteRange;
		internal byte[] Contents;

		/// <summary>Writes the revision the signature signed (up to the end of its byte range).</summary>
		public void GetSignedVersion(Stream stream)
		{
			if (ByteRange == null || ByteRange.Length != 4)
				throw new InvalidOperationException("The signature is not made yet");
			stream.Write(Document.Bytes, 0, (int)(ByteRange[2] + ByteRange[3]));
		}

		/// <summary>
		/// LTV completion: the PAdES handler's CustomRevocationInfo (certificates, CRLs, OCSP responses) and the
		/// certificates of its CMS are written to the document's /DSS when it is closed with saveChanges, those the /DSS
		/// already holds left out. The signature's own revision stays as it was.
		/// </summary>
		public void Update()
		{
			if (!(Handler is SBPAdES.TElPDFAdvancedPublicKeySecurityHandler))
				throw new NotSupportedException("Only a PAdES signature is updated in the SecureBlackbox stand-in");
			if (Owner == null)
				throw new InvalidOperationException("The signature is not one of an opened document");
			Owner.MarkUpdated(this);
		}

		/// <summary>
		/// The CMS of /Contents verifies over the byte range (its message digest and signature value); with
		/// checkDocumentIntegrity the range also covers the whole revision but the hex string of the signature.
		/// </summary>
		public bool Validate(bool checkDocumentIntegrity)
		{
			SBPDFSecurity.TElPDFPublicKeySecurityHandler handler = Handler as SBPDFSecurity.TElPDFPublicKeySecurityHandler;
			SBCMS.TElSignedCMSMessage cms = handler?.ReadCMS;
			bool valid = cms != null && cms.SignatureCount > 0 && (!checkDocumentIntegrity || Document.CoversRevision(ByteRange))
				&& cms.get_Signatures(0).Validate(null, SBCMS.TSBCMSAdvancedValidationType.avtNone) == SBCMS.TSBCMSAdvancedSignatureValidity.savValid;
			if (handler != null)
				handler.SetValidationResult(valid ? 0 : 1);
			return valid;
		}
		public void Dispose() { }
	}

	public class TElPDFPageInfo
	{
		public int Width { get; set; }
		public int Height { get; set; }
		public int Rotate { get; set; }
	}

	/// <summary>The background picture of a signature widget.</summary>
	public class TElPDFImage
	{
		public byte[] Data { get; set; }
		public TSBPDFImageType ImageType { get; set; }
		public TSBPDFColorSpaceType ColorSpaceType { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
	}

	/// <summary>A piece of text of the widget at its position.</summary>
	public class TElPDFSignatureWidgetText
	{
		public string Text { get; set; }
		public double X { get; set; }
		public double Y { get; set; }
		public double FontSizeX { get; set; }
		public double FontSizeY { get; set; }
		/// <summary>PDF operators written before the text (e.g. its colour).</summary>
		public string CustomData { get; set; }
	}

	public class TElPDFSignatureWidgetTextList
	{
		private readonly List<TElPDFSignatureWidgetText> m_Items = new List<TElPDFSignatureWidgetText>();

		public int Count { get { return m_Items.Count; } }
		public int Add(TElPDFSignatureWidgetText text) { m_Items.Add(text); return m_Items.Count - 1; }
		public int Add(string text, double x, double y, double fontSize)
		{
			return Add(new TElPDFSignatureWidgetText { Text = text, X = x, Y = y, FontSizeX = fontSize, FontSizeY = fontSize });
		}
		public void Clear() { m_Items.Clear(); }
		internal List<TElPDFSignatureWidgetText> Items { get { return m_Items; } }
	}

	public class TElPDFSignatureWidgetProps
	{
		private readonly HashSet<int> m_Pages = new HashSet<int>();
		private readonly List<object> m_Fonts = new List<object>();
		private readonly List<object> m_FontObjects = new List<object>();

		public int Width { get; set; }
		public int Height { get; set; }
		public int OffsetX { get; set; }
		public int OffsetY { get; set; }
		public bool AutoRotate { get; set; }
		public bool AutoPos { get; set; }
		public bool AutoSize { get; set; }
		public bool AutoFontSize { get; set; }
		public bool AutoStretchBackground { get; set; }
		public double StretchX { get; set; }
		public double StretchY { get; set; }
		public bool UseLegacyVisualStyle { get; set; }
		public bool NoView { get; set; }
		public bool Print { get; set; }
		public bool ToggleNoView { get; set; }
		public bool ShowTimestamp { get; set; }
		public bool HideDefaultText { get; set; }
		public string SignerCaption { get; set; }
		public bool AutoText { get; set; }
		public string Header { get; set; }
		public string SignerInfo { get; set; }
		public bool NoZoom { get; set; }
		public event TSBPDFConvertStringToAnsiEvent OnConvertStringToAnsi;
		public string AlgorithmCaption { get; set; }
		public string AlgorithmInfo { get; set; }
		public double TitleFontSize { get; set; }
		public double SectionTitleFontSize { get; set; }
		public double SectionTextFontSize { get; set; }
		public TSBPDFWidgetBackgroundStyle BackgroundStyle { get; set; }
		public TElPDFImage Background { get; } = new TElPDFImage();
		public TElPDFSignatureWidgetTextList CustomText { get; } = new TElPDFSignatureWidgetTextList();

		public void set_PagesToPlaceOn(int page, bool place) { if (place) m_Pages.Add(page); else m_Pages.Remove(page); }
		public bool get_PagesToPlaceOn(int page) { return m_Pages.Contains(page); }
		public void AddFont(object font) { m_Fonts.Add(font); }
		public void AddFontObject(object fontObject) { m_FontObjects.Add(fontObject); }
		internal List<object> Fonts { get { return m_Fonts; } }
	}

	/// <summary>A simple (Type 1/TrueType by name) font of a widget.</summary>
	public class TElPDFSimpleFont
	{
		public string BaseFont { get; set; }
		public string FontName { get; set; }
		public TElPDFEncoding EncodingObject { get; set; }
	}

	public class TElPDFEncoding
	{
		public string BaseEncoding { get; set; }
	}

	public class TElPDFPublicKeyRevocationInfo : IDisposable
	{
		private readonly List<SBCRL.TElAbstractCRL> m_CRLs = new List<SBCRL.TElAbstractCRL>();
		private readonly List<byte[]> m_OCSPs = new List<byte[]>();
		private readonly SBCustomCertStorage.TElMemoryCertStorage m_Certificates = new SBCustomCertStorage.TElMemoryCertStorage();

		public SBCustomCertStorage.TElMemoryCertStorage Certificates { get { return m_Certificates; } }
		public int CRLCount { get { return m_CRLs.Count; } }
		public int OCSPResponseCount { get { return m_OCSPs.Count; } }

		/// <summary>Adds an empty CRL slot; fill it through get_CRLs(index).</summary>
		public int AddCRL() { m_CRLs.Add(new SBCRL.TElCertificateRevocationList()); return m_CRLs.Count - 1; }
		public SBCRL.TElAbstractCRL get_CRLs(int index) { return m_CRLs[index]; }
		/// <summary>Adds an empty OCSP response slot; set it through set_OCSPResponses(index, data).</summary>
		public int AddOCSPResponse() { m_OCSPs.Add(new byte[0]); return m_OCSPs.Count - 1; }
		public byte[] get_OCSPResponses(int index) { return m_OCSPs[index]; }
		public void set_OCSPResponses(int index, byte[] response) { m_OCSPs[index] = response; }

		public bool ContainsCRL(SBCRL.TElAbstractCRL crl)
		{
			SBCRL.TElCertificateRevocationList x = crl as SBCRL.TElCertificateRevocationList;
			foreach (SBCRL.TElAbstractCRL c in m_CRLs)
			{
				SBCRL.TElCertificateRevocationList y = c as SBCRL.TElCertificateRevocationList;
				if (x != null && y != null && y.CRLBinary != null && x.CRLBinary != null && Convert.ToBase64String(x.CRLBinary) == Convert.ToBase64String(y.CRLBinary))
					return true;
			}
			return false;
		}

		public bool ContainsOCSPResponse(byte[] data)
		{
			foreach (byte[] r in m_OCSPs)
				if (data != null && Convert.ToBase64String(r) == Convert.ToBase64String(data))
					return true;
			return false;
		}

		/// <summary>Adds the source's CRLs, OCSP responses and certificates (041 merges three sources with clear false).</summary>
		public void Assign(TElPDFPublicKeyRevocationInfo source, bool clear)
		{
			if (clear) Clear();
			m_CRLs.AddRange(source.m_CRLs);
			m_OCSPs.AddRange(source.m_OCSPs);
			for (int i = 0; i < source.m_Certificates.Count; i++) m_Certificates.Add(source.m_Certificates.get_Certificates(i), false);
		}

		public void Clear() { m_CRLs.Clear(); m_OCSPs.Clear(); m_Certificates.Clear(); }
		public void Dispose() { }
	}

	/// <summary>The widths (W) of a CID font.</summary>
	public class TElPDFCIDFontWidths
	{
		public readonly List<int[]> Items = new List<int[]>();
		public void Add(int cid, int width) { Items.Add(new[] { cid, cid, width }); }
		public void AddRange(int first, int last, int width) { Items.Add(new[] { first, last, width }); }
	}

	public class TElPDFCIDFont
	{
		public TElPDFCIDFontWidths W { get; } = new TElPDFCIDFontWidths();
		public int DW { get; set; }
		public byte[] CIDToGIDMapData { get; set; }
		public string BaseFont { get; set; }
		public string Subtype { get; set; }
		public string ResourceName { get; set; }
		public TElPDFCIDSystemInfo CIDSystemInfo { get; set; }
		public TElPDFCIDFontDescriptor FontDescriptor { get; set; }
	}

	public class TElPDFCIDSystemInfo
	{
		public string Registry { get; set; }
		public string Ordering { get; set; }
		public int Supplement { get; set; }
	}

	public class TElPDFCIDFontDescriptor
	{
		public string FontName { get; set; }
		public int Flags { get; set; }
		public int Ascent { get; set; }
		public int Descent { get; set; }
		public int CapHeight { get; set; }
		public int XHeight { get; set; }
		public int ItalicAngle { get; set; }
		public int StemV { get; set; }
		public int MissingWidth { get; set; }
		public int FontBBoxX1 { get; set; }
		public int FontBBoxY1 { get; set; }
		public int FontBBoxX2 { get; set; }
		public int FontBBoxY2 { get; set; }
		public byte[] FontFile2 { get; set; }
	}

	public class TElPDFCompositeFont
	{
		public string BaseFont { get; set; }
		public string Encoding { get; set; }
		public string ResourceName { get; set; }
		public TElPDFCIDFont DescendantFonts { get; set; }
		public byte[] ToUnicode { get; set; }
	}
}

namespace SBPDFSecurity
{
	public enum TSBPDFPublicKeySignatureType { pstPKCS7, pstPKCS7SHA1, pstX509RSASHA1, pstPKCS1SHA1 = pstX509RSASHA1, pstRFC3161, pstCMS }

	public class TElPDFPasswordSecurityHandler : SBPDF.TElPDFSecurityHandler
	{
		public string UserPassword { get; set; }
		public string OwnerPassword { get; set; }
		public SBPDF.TElPDFPermissions Permissions { get; } = new SBPDF.TElPDFPermissions();
		/// <summary>No encrypted document is read here, so no password is found valid.</summary>
		public bool IsUserPasswordValid() { return false; }
	}

	/// <summary>The public-key signature handler of a PDF signature.</summary>
	public class TElPDFPublicKeySecurityHandler : SBPDF.TElPDFSecurityHandler
	{
		public static class MetaClass
		{
			public static readonly SBStandIn.TMetaClass Instance = new SBStandIn.TMetaClass(typeof(TElPDFPublicKeySecurityHandler));
		}

		public TSBPDFPublicKeySignatureType SignatureType { get; set; }
		public int HashAlgorithm { get; set; } = 0x7104;
		public string CustomName { get; set; }
		private readonly List<SBPDF.TElPDFPublicKeyRecipientGroup> m_RecipientGroups = new List<SBPDF.TElPDFPublicKeyRecipientGroup>();
		public int AddRecipientGroup() { m_RecipientGroups.Add(new SBPDF.TElPDFPublicKeyRecipientGroup()); return m_RecipientGroups.Count - 1; }
		public SBPDF.TElPDFPublicKeyRecipientGroup get_RecipientGroups(int index) { return m_RecipientGroups[index]; }
		public SBTSPCommon.TElTSPClass TSPClient { get; set; }
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public SBCustomCertStorage.TElMemoryCertStorage Certificates { get; } = new SBCustomCertStorage.TElMemoryCertStorage();
		public SBPDF.TElPDFPublicKeyRevocationInfo RevocationInfo { get; } = new SBPDF.TElPDFPublicKeyRevocationInfo();
		/// <summary>0 when the last Validate found the signature valid, 1 when not.</summary>
		public int LastValidationResult { get; protected set; }
		internal void SetValidationResult(int result) { LastValidationResult = result; }
		private SBCMS.TElSignedCMSMessage m_CMS;
		/// <summary>The CMS of a signature read from a document, null on a new one.</summary>
		internal SBCMS.TElSignedCMSMessage ReadCMS { get; private set; }
		internal void SetCMS(SBCMS.TElSignedCMSMessage cms) { m_CMS = ReadCMS = cms; }
		/// <summary>The CMS message of the signature: the one read, or a new one with one signature still to be made.</summary>
		public SBCMS.TElSignedCMSMessage CMS
		{
			get
			{
				if (m_CMS == null)
				{
					m_CMS = new SBCMS.TElSignedCMSMessage();
					m_CMS.CreateNew(new byte[0], 0, 0);
					m_CMS.AddSignature();
				}
				return m_CMS;
			}
		}
		public int CertIDCount { get { return 0; } }
		public SBPKCS7Utils.TElPKCS7Issuer get_CertIDs(int index) { throw new ArgumentOutOfRangeException("index"); }
		public int TimestampCount { get { return 0; } }
		public SBTSPClient.TElClientTSPInfo get_Timestamps(int index) { throw new ArgumentOutOfRangeException("index"); }
	}

	public static class __Global
	{
		public static void Initialize()
		{
		}
	}
}

namespace SBPAdES
{
	public enum TSBPAdESSignatureType { pastBasic, pastEnhanced, pastDocumentTimestamp, stBasic = pastBasic, stEnhanced = pastEnhanced, stTimestamp = pastDocumentTimestamp, bpsEPESAdvanced = pastEnhanced, bpsESLongTerm = 3 }

	public delegate void TSBPDFRemoteSignEvent(object Sender, byte[] Hash, ref byte[] SignedHash);

	/// <summary>How a remote signature is made (SBPublicKeyCrypto's remote signing parameters).</summary>
	public class TElPDFRemoteSigningParams
	{
		public bool ExternalHashCalculation { get; set; }
		public SBPublicKeyCrypto.TSBRemoteSignatureType SignatureType { get; set; }
	}

	public delegate void TSBPDFCertValidatorPreparedEvent(object Sender, ref SBCertValidator.TElX509CertificateValidator CertValidator, SBX509.TElX509Certificate Cert);
	public delegate void TSBPDFCertValidatorFinishedEvent(object Sender, SBCertValidator.TElX509CertificateValidator CertValidator, SBX509.TElX509Certificate Cert, SBX509.TSBCertificateValidity Validity, int Reason);

	/// <summary>The PAdES signature handler of a PDF signature.</summary>
	public class TElPDFAdvancedPublicKeySecurityHandler : SBPDFSecurity.TElPDFPublicKeySecurityHandler
	{
		public new static class MetaClass
		{
			public static readonly SBStandIn.TMetaClass Instance = new SBStandIn.TMetaClass(typeof(TElPDFAdvancedPublicKeySecurityHandler));
		}

		public event TSBPDFRemoteSignEvent OnRemoteSign;
		public event TSBPDFCertValidatorPreparedEvent OnCertValidatorPrepared;
		public event TSBPDFCertValidatorFinishedEvent OnCertValidatorFinished;

		public TSBPAdESSignatureType PAdESSignatureType { get; set; }
		public int PAdESOptions { get; set; }
		public bool AutoCollectRevocationInfo { get; set; }
		public bool IgnoreChainValidationErrors { get; set; }
		public bool IncludeRevocationInfoToAdbeAttribute { get; set; }
		public bool DeepValidation { get; set; }
		public bool RemoteSigningMode { get; set; }
		public int RemoteSigningCertIndex { get; set; }
		public TElPDFRemoteSigningParams RemoteSigningParams { get; } = new TElPDFRemoteSigningParams();
		public SBPDF.TElPDFPublicKeyRevocationInfo CustomRevocationInfo { get; } = new SBPDF.TElPDFPublicKeyRevocationInfo();
		public SBPDF.TElPDFPublicKeyRevocationInfo DSSRevocationInfo { get; } = new SBPDF.TElPDFPublicKeyRevocationInfo();
		public SBTSPClient.TElClientTSPInfo DocumentTimestamp { get { return null; } }

		/// <summary>The signed hash the OnRemoteSign handler gives for the hash.</summary>
		internal byte[] RemoteSign(byte[] hash)
		{
			byte[] signedHash = null;
			OnRemoteSign?.Invoke(this, hash, ref signedHash);
			return signedHash;
		}
	}

	public static class __Global
	{
		public static void Initialize()
		{
		}
	}
}

namespace SBDCCMS
{
	public delegate void TSBDCCMSPreparedEvent(object Sender, SBCMS.TElSignedCMSMessage CMS);

	/// <summary>The CMS operation handler of the distributed-signing server: not stood in.</summary>
	public class TElDCCMSSignOperationHandler : IDisposable
	{
		public event TSBDCCMSPreparedEvent OnCMSPrepared;
		public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }
		public bool RemoteSigningMode { get; set; }
		public bool RequireDefinedSignCert { get; set; }
		public SBDCPKI.TElDCRemoteSigningParams RemoteSigningParams { get; } = new SBDCPKI.TElDCRemoteSigningParams();
		public event SBDCPKI.TSBDCRemoteSignEvent OnRemoteSign;
		public void Dispose() { }
	}
}

namespace SBPDFCore
{
    /// <summary>The error a PDF that cannot be parsed raises (057 GWflSecurity tells it apart from other failures).</summary>
    public class EElPDFParseError : Exception
    {
        public EElPDFParseError(string message) : base(message) { }
    }
}
