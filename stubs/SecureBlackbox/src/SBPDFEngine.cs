// Stand-in for SecureBlackbox for .NET: the PDF engine behind SBPDF.TElPDFDocument (Open, pages, signatures, Close with
// save). The PDF is read on PdfPig (trailer, catalog, page tree, AcroForm signature fields); a new signature is written
// as an incremental update (signature dictionary, a signature field merged with its widget or parent of its widgets,
// the pages with the widgets in /Annots, the catalog with the field in /AcroForm, an xref section with /Prev: a table,
// or a stream after one) whose /Contents is a detached CMS over the /ByteRange, made by the stand-in's CAdES processor
// (SBCMS/SBCAdES on BouncyCastle) with the handler's certificate (its key, or the handler's OnRemoteSign) and, with a
// TSP client, a signature time-stamp. Signature fields read back give their dictionary values, the handler their
// SubFilter names and the CMS of /Contents. LTV completion appends one more update: the catalog's /DSS with /Certs,
// /CRLs and /OCSPs streams (PAdES-LTV), which the PAdES handlers read back as DSSRevocationInfo. A visible widget gets
// its appearance (/AP /N, a form XObject): the props' background picture and their text lines shown as 2-byte CIDs in
// the composite (Type0/CIDFontType2) font the props were given, its FontFile2, widths and CID-to-GID map written as
// they are (the picture in DeviceCMYK when its colour space is ctCMYK). Encrypted documents and document time-stamps are not signed here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Filters;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Writer;

namespace SBPDF
{
	/// <summary>One opened revision of a PDF: its bytes, pages and signature fields.</summary>
	internal sealed class PdfEngine : IDisposable
	{
		private const int ContentsReserve = 8192;
		private readonly PdfDocument m_Doc;
		internal readonly byte[] Bytes;
		internal readonly List<PdfPage> Pages = new List<PdfPage>();
		internal readonly List<TElPDFSignature> Signatures = new List<TElPDFSignature>();
		internal readonly bool Encrypted;
		internal readonly int Version;
		private static readonly string[] DssKeys = { "Certs", "CRLs", "OCSPs" };
		/// <summary>The /DSS of the catalog (empty when none) and the decoded streams of its /Certs, /CRLs, /OCSPs.</summary>
		private readonly DictionaryToken m_Dss = DictionaryToken.Empty;
		private readonly Dictionary<string, List<byte[]>> m_DssData = DssKeys.ToDictionary(k => k, k => new List<byte[]>());

		internal sealed class PdfPage
		{
			internal IndirectReference Reference;
			internal DictionaryToken Dictionary;
			internal TElPDFPageInfo Info;
		}

		/// <summary>Parses the PDF; a file PdfPig cannot read raises EElPDFParseError.</summary>
		internal PdfEngine(byte[] bytes)
		{
			Bytes = bytes;
			try
			{
				m_Doc = PdfDocument.Open(bytes);
				Encrypted = m_Doc.Structure.Trailer.EncryptionToken != null;
				Version = (int)Math.Round(m_Doc.Version * 100);
				DictionaryToken catalog = m_Doc.Structure.Catalog.CatalogDictionary;
				if (catalog.TryGet(NameToken.Pages, out IToken pages) && pages is IndirectReferenceToken root)
					WalkPages(root.Data, null, null);
				if (catalog.TryGet(NameToken.Create("DSS"), out IToken dss) && Resolve(dss) is DictionaryToken dssDictionary)
				{
					m_Dss = dssDictionary;
					foreach (string key in DssKeys)
						foreach (IToken item in DssArray(key))
							if (Resolve(item) is StreamToken stream)
								m_DssData[key].Add(stream.Decode(DefaultFilterProvider.Instance).ToArray());
				}
				if (catalog.TryGet(NameToken.AcroForm, out IToken form) && Resolve(form) is DictionaryToken acroForm
					&& acroForm.TryGet(NameToken.Fields, out IToken fields) && Resolve(fields) is ArrayToken list)
					foreach (IToken field in list.Data)
						ReadField(field, null, "");
			}
			catch (Exception ex) when (!(ex is OutOfMemoryException))
			{
				m_Doc?.Dispose();
				throw new SBPDFCore.EElPDFParseError(ex.Message);
			}
		}

		private IToken Resolve(IToken token)
		{
			IndirectReferenceToken reference = token as IndirectReferenceToken;
			return reference == null ? token : m_Doc.Structure.GetObject(reference.Data).Data;
		}

		private void WalkPages(IndirectReference reference, IToken mediaBox, IToken rotate)
		{
			DictionaryToken node = (DictionaryToken)Resolve(new IndirectReferenceToken(reference));
			if (node.TryGet(NameToken.MediaBox, out IToken box)) mediaBox = Resolve(box);
			if (node.TryGet(NameToken.Rotate, out IToken rot)) rotate = Resolve(rot);
			if (node.TryGet(NameToken.Kids, out IToken kids) && Resolve(kids) is ArrayToken children)
			{
				foreach (IndirectReferenceToken kid in children.Data.OfType<IndirectReferenceToken>())
					WalkPages(kid.Data, mediaBox, rotate);
				return;
			}
			double[] r = mediaBox is ArrayToken a && a.Length == 4 ? a.Data.Select(t => ((NumericToken)Resolve(t)).Double).ToArray() : new double[] { 0, 0, 612, 792 };
			Pages.Add(new PdfPage
			{
				Reference = reference,
				Dictionary = node,
				Info = new TElPDFPageInfo { Width = (int)Math.Abs(r[2] - r[0]), Height = (int)Math.Abs(r[3] - r[1]), Rotate = rotate is NumericToken n ? n.Int : 0 }
			});
		}

		/// <summary>A signature field (its type may be inherited) with a value gives a signature.</summary>
		private void ReadField(IToken token, string inheritedType, string parentName)
		{
			if (!(Resolve(token) is DictionaryToken field))
				return;
			string type = field.TryGet(NameToken.Ft, out IToken ft) && Resolve(ft) is NameToken ftName ? ftName.Data : inheritedType;
			string name = field.TryGet(NameToken.T, out IToken t) ? (parentName.Length > 0 ? parentName + "." : "") + TextOf(Resolve(t)) : parentName;
			if (field.TryGet(NameToken.Kids, out IToken kids) && Resolve(kids) is ArrayToken children)
				foreach (IToken kid in children.Data)
					ReadField(kid, type, name);
			if (type != "Sig" || !field.TryGet(NameToken.V, out IToken v) || !(Resolve(v) is DictionaryToken value))
				return;

			TElPDFSignature signature = new TElPDFSignature { SignatureName = name };
			signature.AuthorName = Text(value, "Name");
			signature.Reason = Text(value, "Reason");
			signature.ContactInfo = Text(value, "ContactInfo");
			signature.SigningTime = ParseDate(Text(value, "M"));
			// the first widget (the field itself or its first kid): its page and rectangle
			DictionaryToken widget = field.ContainsKey(NameToken.Rect) ? field
				: field.TryGet(NameToken.Kids, out IToken k) && Resolve(k) is ArrayToken ks && ks.Length > 0 ? Resolve(ks[0]) as DictionaryToken : null;
			if (widget != null && widget.TryGet(NameToken.Rect, out IToken rect) && Resolve(rect) is ArrayToken rectangle && rectangle.Length == 4)
			{
				double[] r = rectangle.Data.Select(x => ((NumericToken)Resolve(x)).Double).ToArray();
				signature.Invisible = r[2] - r[0] == 0 || r[3] - r[1] == 0;
				int page = widget.TryGet(NameToken.P, out IToken p) && p is IndirectReferenceToken pageRef ? Pages.FindIndex(x => x.Reference.Equals(pageRef.Data)) : -1;
				signature.Page = Math.Max(page, 0);
				signature.WidgetProps.set_PagesToPlaceOn(signature.Page, true);
				signature.WidgetProps.OffsetX = (int)Math.Min(r[0], r[2]);
				signature.WidgetProps.OffsetY = (int)Math.Min(r[1], r[3]);
				signature.WidgetProps.Width = (int)Math.Abs(r[2] - r[0]);
				signature.WidgetProps.Height = (int)Math.Abs(r[3] - r[1]);
			}
			if (field.TryGet(NameToken.Create("Lock"), out IToken lockToken) && Resolve(lockToken) is DictionaryToken lockDict
				&& lockDict.TryGet(NameToken.Create("Action"), out IToken action) && Resolve(action) is NameToken actionName)
				signature.LockAction = actionName.Data == "All" ? 1 : actionName.Data == "Include" ? 2 : 3;
			if (value.TryGet(NameToken.Create("ByteRange"), out IToken br) && Resolve(br) is ArrayToken byteRange)
				signature.ByteRange = byteRange.Data.Select(x => ((NumericToken)Resolve(x)).Long).ToArray();
			if (value.TryGet(NameToken.Contents, out IToken contents))
			{
				IToken c = Resolve(contents);
				signature.Contents = c is HexToken hex ? hex.Bytes.ToArray() : c is StringToken str ? str.GetBytes() : new byte[0];
			}
			string subFilter = value.TryGet(NameToken.SubFilter, out IToken sf) && Resolve(sf) is NameToken sfName ? sfName.Data : "";
			signature.Handler = HandlerOf(subFilter, Text(value, "Filter"), signature);
			signature.Document = this;
			Signatures.Add(signature);
		}

		private string Text(DictionaryToken dictionary, string key)
		{
			if (!dictionary.TryGet(NameToken.Create(key), out IToken token))
				return "";
			return TextOf(Resolve(token));
		}

		/// <summary>A text string (UTF-16BE after its byte order mark, else as the parser decoded it) or a name.</summary>
		private static string TextOf(IToken value)
		{
			if (value is HexToken h)
			{
				byte[] b = h.Bytes.ToArray();
				return b.Length >= 2 && b[0] == 0xFE && b[1] == 0xFF ? Encoding.BigEndianUnicode.GetString(b, 2, b.Length - 2) : h.Data;
			}
			return value is StringToken s ? s.Data : value is NameToken n ? n.Data : "";
		}

		/// <summary>The handler SecureBlackbox activates for the SubFilter, with the CMS of /Contents opened over the signed ranges.</summary>
		private TElPDFSecurityHandler HandlerOf(string subFilter, string filter, TElPDFSignature signature)
		{
			SBPDFSecurity.TElPDFPublicKeySecurityHandler handler;
			if (subFilter == "ETSI.CAdES.detached" || subFilter == "adbe.pkcs7.detached" || subFilter == "ETSI.RFC3161")
				handler = new SBPAdES.TElPDFAdvancedPublicKeySecurityHandler
				{
					PAdESSignatureType = subFilter == "ETSI.CAdES.detached" ? SBPAdES.TSBPAdESSignatureType.pastEnhanced
						: subFilter == "ETSI.RFC3161" ? SBPAdES.TSBPAdESSignatureType.pastDocumentTimestamp : SBPAdES.TSBPAdESSignatureType.pastBasic
				};
			else
				handler = new SBPDFSecurity.TElPDFPublicKeySecurityHandler
				{
					SignatureType = subFilter == "adbe.pkcs7.sha1" ? SBPDFSecurity.TSBPDFPublicKeySignatureType.pstPKCS7SHA1 : SBPDFSecurity.TSBPDFPublicKeySignatureType.pstX509RSASHA1
				};
			handler.CustomName = filter;
			if (handler is SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pades)
				ReadDss(pades.DSSRevocationInfo);
			byte[] cms = DerOf(signature.Contents);
			if (cms != null && signature.ByteRange != null && handler.SignatureType != SBPDFSecurity.TSBPDFPublicKeySignatureType.pstX509RSASHA1)
			{
				try
				{
					SBCMS.TElSignedCMSMessage message = new SBCMS.TElSignedCMSMessage();
					byte[] signedData = SignedRanges(signature.ByteRange);
					message.Open(new MemoryStream(cms), subFilter == "adbe.pkcs7.sha1" ? null : new MemoryStream(signedData));
					handler.SetCMS(message);
					if (message.SignatureCount > 0)
						handler.HashAlgorithm = message.get_Signatures(0).DigestAlgorithm;
				}
				catch (Exception ex) when (ex is System.Security.Cryptography.CryptographicException || ex is ArgumentException || ex is IOException)
				{
					// an unreadable CMS: the signature stays without one and does not validate
				}
			}
			return handler;
		}

		/// <summary>The array of the /DSS under the key (its items as written: references to streams).</summary>
		private List<IToken> DssArray(string key)
		{
			return m_Dss.TryGet(NameToken.Create(key), out IToken t) && Resolve(t) is ArrayToken a ? a.Data.ToList() : new List<IToken>();
		}

		/// <summary>The certificates, CRLs and OCSP responses of the /DSS (an item that cannot be read is left out).</summary>
		private void ReadDss(TElPDFPublicKeyRevocationInfo info)
		{
			foreach (byte[] der in m_DssData["Certs"])
			{
				try
				{
					SBX509.TElX509Certificate cert = new SBX509.TElX509Certificate();
					cert.LoadFromBuffer(der);
					info.Certificates.Add(cert, false);
				}
				catch (System.Security.Cryptography.CryptographicException)
				{
				}
			}
			foreach (byte[] der in m_DssData["CRLs"])
			{
				SBCRL.TElCertificateRevocationList crl = new SBCRL.TElCertificateRevocationList();
				if (crl.LoadFromBuffer(der) == 0)
					info.get_CRLs(info.AddCRL()).Assign(crl);
			}
			foreach (byte[] der in m_DssData["OCSPs"])
				info.set_OCSPResponses(info.AddOCSPResponse(), der);
		}

		/// <summary>
		/// LTV completion of the signatures as an incremental update of this revision, the whole new file returned: what
		/// their PAdES handlers' CustomRevocationInfo and CMS certificates hold and the /DSS does not gets a stream each,
		/// and the catalog a /DSS with the old and new streams in /Certs, /CRLs, /OCSPs. Nothing new: the file as it is.
		/// </summary>
		internal byte[] AppendValidationData(IEnumerable<TElPDFSignature> signatures)
		{
			if (Encrypted)
				throw new NotSupportedException("Updating an encrypted PDF is not in the SecureBlackbox stand-in");
			Dictionary<string, List<byte[]>> added = DssKeys.ToDictionary(k => k, k => new List<byte[]>());
			foreach (TElPDFSignature signature in signatures)
			{
				SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pades = (SBPAdES.TElPDFAdvancedPublicKeySecurityHandler)signature.Handler;
				TElPDFPublicKeyRevocationInfo info = pades.CustomRevocationInfo;
				foreach (SBX509.TElX509Certificate cert in pades.CMS.Certificates.Certificates.Concat(info.Certificates.Certificates))
					AddNew(added, "Certs", cert.CertificateBinary);
				for (int i = 0; i < info.CRLCount; i++)
					AddNew(added, "CRLs", (info.get_CRLs(i) as SBCRL.TElCertificateRevocationList)?.CRLBinary);
				for (int i = 0; i < info.OCSPResponseCount; i++)
					AddNew(added, "OCSPs", info.get_OCSPResponses(i));
			}
			if (added.Values.All(l => l.Count == 0))
				return Bytes;

			TrailerOf(out int size, out long previousXref);
			MemoryStream update = new MemoryStream();
			if (Bytes.Length > 0 && Bytes[Bytes.Length - 1] != '\n' && Bytes[Bytes.Length - 1] != '\r')
				Write(update, "\n");
			List<KeyValuePair<IndirectReference, long>> offsets = new List<KeyValuePair<IndirectReference, long>>();
			DictionaryToken dss = m_Dss;
			foreach (string key in DssKeys)
			{
				List<IToken> items = DssArray(key);
				foreach (byte[] data in added[key])
				{
					WriteStream(update, offsets, size, "", data);
					items.Add(new IndirectReferenceToken(new IndirectReference(size++, 0)));
				}
				if (items.Count > 0)
					dss = dss.With(NameToken.Create(key), new ArrayToken(items));
			}
			IndirectReference dssRef = new IndirectReference(size++, 0);
			WriteObject(update, offsets, dssRef, dss.With(NameToken.Type, NameToken.Create("DSS")));
			WriteObject(update, offsets, m_Doc.Structure.Trailer.Root, m_Doc.Structure.Catalog.CatalogDictionary.With(NameToken.Create("DSS"), new IndirectReferenceToken(dssRef)));
			WriteXref(update, offsets, size, previousXref);
			return Concat(Bytes, update.ToArray());
		}

		/// <summary>Adds the item unless the /DSS or the items added already hold it.</summary>
		private void AddNew(Dictionary<string, List<byte[]>> added, string key, byte[] data)
		{
			if (data != null && data.Length > 0 && !m_DssData[key].Concat(added[key]).Any(d => d.SequenceEqual(data)))
				added[key].Add(data);
		}

		/// <summary>The DER element at the start of the buffer (the /Contents padding left off); null when none.</summary>
		private static byte[] DerOf(byte[] contents)
		{
			if (contents == null || contents.Length < 2 || contents[0] != 0x30)
				return null;
			int lengthByte = contents[1];
			long length = lengthByte, header = 2;
			if (lengthByte > 0x80)
			{
				int n = lengthByte & 0x7F;
				length = 0;
				for (int i = 0; i < n && 2 + i < contents.Length; i++)
					length = (length << 8) | contents[2 + i];
				header = 2 + n;
			}
			else if (lengthByte == 0x80)
				return contents;
			return header + length <= contents.Length ? contents.Take((int)(header + length)).ToArray() : null;
		}

		/// <summary>The bytes of the ranges (offset, length pairs) of the file.</summary>
		internal byte[] SignedRanges(long[] byteRange)
		{
			MemoryStream ms = new MemoryStream();
			for (int i = 0; i + 1 < byteRange.Length; i += 2)
			{
				if (byteRange[i] < 0 || byteRange[i + 1] < 0 || byteRange[i] + byteRange[i + 1] > Bytes.Length)
					throw new ArgumentException("The signature's byte range lies outside the file");
				ms.Write(Bytes, (int)byteRange[i], (int)byteRange[i + 1]);
			}
			return ms.ToArray();
		}

		/// <summary>
		/// The ranges are [0, start of /Contents) and (end of /Contents, end of a revision): nothing but the hex string
		/// of the signature is left out, and what they end on is a revision of this file.
		/// </summary>
		internal bool CoversRevision(long[] byteRange)
		{
			if (byteRange == null || byteRange.Length != 4 || byteRange[0] != 0 || byteRange[1] <= 0 || byteRange[2] <= byteRange[1])
				return false;
			long end = byteRange[2] + byteRange[3];
			if (end > Bytes.Length || Bytes[byteRange[1]] != (byte)'<' || Bytes[byteRange[2] - 1] != (byte)'>')
				return false;
			string tail = Encoding.ASCII.GetString(Bytes, (int)Math.Max(0, end - 32), (int)Math.Min(32, end)).TrimEnd('\r', '\n', ' ');
			return tail.EndsWith("%%EOF", StringComparison.Ordinal);
		}

		/// <summary>
		/// Writes the signature as an incremental update of this revision and returns the whole new file: the CMS is made
		/// over the bytes around /Contents and written into its reserved hex string.
		/// </summary>
		internal byte[] AppendSignature(TElPDFSignature signature)
		{
			SBPDFSecurity.TElPDFPublicKeySecurityHandler handler = signature.Handler as SBPDFSecurity.TElPDFPublicKeySecurityHandler;
			if (handler == null)
				throw new InvalidOperationException("The signature has no public-key security handler");
			if (Encrypted)
				throw new NotSupportedException("Signing an encrypted PDF is not in the SecureBlackbox stand-in");
			SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pades = handler as SBPAdES.TElPDFAdvancedPublicKeySecurityHandler;
			string subFilter;
			if (pades != null && pades.PAdESSignatureType == SBPAdES.TSBPAdESSignatureType.pastEnhanced)
				subFilter = "ETSI.CAdES.detached";
			else if (pades != null && pades.PAdESSignatureType == SBPAdES.TSBPAdESSignatureType.pastBasic
				|| pades == null && (handler.SignatureType == SBPDFSecurity.TSBPDFPublicKeySignatureType.pstPKCS7 || handler.SignatureType == SBPDFSecurity.TSBPDFPublicKeySignatureType.pstCMS))
				subFilter = "adbe.pkcs7.detached";
			else
				throw new NotSupportedException("PDF signature type not in the SecureBlackbox stand-in");

			SBX509.TElX509Certificate signer = SignerOf(handler, pades);
			int reserve = ContentsReserve + Math.Max(0, signature.ExtraSpace) + (handler.TSPClient != null ? ContentsReserve : 0);
			if (handler.CertStorage != null)
				for (int i = 0; i < handler.CertStorage.Count; i++)
					reserve += handler.CertStorage.get_Certificates(i).Certificate.RawData.Length;

			TrailerOf(out int size, out long previousXref);
			int sigNumber = size, fieldNumber = size + 1;
			MemoryStream update = new MemoryStream();
			if (Bytes.Length > 0 && Bytes[Bytes.Length - 1] != '\n' && Bytes[Bytes.Length - 1] != '\r')
				Write(update, "\n");
			List<KeyValuePair<IndirectReference, long>> offsets = new List<KeyValuePair<IndirectReference, long>>();

			// the signature dictionary, with room for the ByteRange and the hex CMS
			offsets.Add(new KeyValuePair<IndirectReference, long>(new IndirectReference(sigNumber, 0), Bytes.Length + update.Length));
			Write(update, sigNumber + " 0 obj\n<</Type/Sig/Filter/" + (string.IsNullOrEmpty(handler.CustomName) ? "Adobe.PPKLite" : handler.CustomName) + "/SubFilter/" + subFilter + "/ByteRange");
			long byteRangeAt = update.Length;
			string byteRangeSpace = "[0 " + new string(' ', 34) + "]";
			Write(update, byteRangeSpace + "/Contents");
			long contentsAt = update.Length;
			Write(update, "<" + new string('0', reserve * 2) + ">");
			DateTime time = signature.SigningTime == DateTime.MinValue ? DateTime.UtcNow : signature.SigningTime.Kind == DateTimeKind.Local ? signature.SigningTime.ToUniversalTime() : signature.SigningTime;
			Write(update, "/M" + PdfString("D:" + time.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + "+00'00'"));
			if (!string.IsNullOrEmpty(signature.AuthorName)) Write(update, "/Name" + PdfString(signature.AuthorName));
			if (!string.IsNullOrEmpty(signature.Reason)) Write(update, "/Reason" + PdfString(signature.Reason));
			if (!string.IsNullOrEmpty(signature.ContactInfo)) Write(update, "/ContactInfo" + PdfString(signature.ContactInfo));
			Write(update, ">>\nendobj\n");

			// the signature field, merged with its widget when it has one (an invisible one has an empty rectangle), else
			// the parent of its widgets; each page gets its widgets in /Annots
			List<int[]> widgets = signature.Widgets.Count > 0 ? signature.Widgets : new List<int[]> { new[] { signature.Page, 0, 0, 0, 0 } };
			string fieldEntries = "/FT/Sig/T" + PdfString(signature.SignatureName ?? ("Signature" + sigNumber)) + "/V " + sigNumber + " 0 R";
			IndirectReferenceToken fieldRef = new IndirectReferenceToken(new IndirectReference(fieldNumber, 0));
			if (widgets.Count > 1)
			{
				offsets.Add(new KeyValuePair<IndirectReference, long>(fieldRef.Data, Bytes.Length + update.Length));
				Write(update, fieldNumber + " 0 obj\n<<" + fieldEntries + "/Kids[" + string.Join(" ", widgets.Select((x, i) => (fieldNumber + 1 + i) + " 0 R")) + "]>>\nendobj\n");
			}
			// the composite font of the widgets' text (once) and each widget's appearance stream
			int next = fieldNumber + 1 + (widgets.Count > 1 ? widgets.Count : 0);
			TElPDFCompositeFont font = signature.WidgetProps.Fonts.OfType<TElPDFCompositeFont>().FirstOrDefault();
			int fontNumber = font != null && signature.Appearances.Any(x => x.Texts.Count > 0) ? WriteFont(update, offsets, font, ref next) : 0;
			List<int> appearances = signature.Appearances.Select((x, i) => WriteAppearance(update, offsets, x, widgets[i], font, fontNumber, ref next)).ToList();
			Dictionary<PdfPage, List<IToken>> pageWidgets = new Dictionary<PdfPage, List<IToken>>();
			for (int i = 0; i < widgets.Count; i++)
			{
				int[] x = widgets[i];
				PdfPage page = Pages.Count == 0 ? null : Pages[Math.Min(Math.Max(x[0], 0), Pages.Count - 1)];
				int number = widgets.Count > 1 ? fieldNumber + 1 + i : fieldNumber;
				offsets.Add(new KeyValuePair<IndirectReference, long>(new IndirectReference(number, 0), Bytes.Length + update.Length));
				Write(update, number + " 0 obj\n<</Type/Annot/Subtype/Widget" + (widgets.Count > 1 ? "/Parent " + fieldNumber + " 0 R" : fieldEntries)
					+ "/F 132/Rect[" + x[1] + " " + x[2] + " " + (x[1] + x[3]) + " " + (x[2] + x[4]) + "]"
					+ (page != null ? "/P " + page.Reference.ObjectNumber + " " + page.Reference.Generation + " R" : "")
					+ (i < appearances.Count ? "/AP<</N " + appearances[i] + " 0 R>>" : "") + ">>\nendobj\n");
				if (page == null)
					continue;
				if (!pageWidgets.ContainsKey(page))
					pageWidgets[page] = page.Dictionary.TryGet(NameToken.Annots, out IToken a) && Resolve(a) is ArrayToken old ? old.Data.ToList() : new List<IToken>();
				pageWidgets[page].Add(new IndirectReferenceToken(new IndirectReference(number, 0)));
			}
			foreach (KeyValuePair<PdfPage, List<IToken>> p in pageWidgets)
				WriteObject(update, offsets, p.Key.Reference, p.Key.Dictionary.With(NameToken.Annots, new ArrayToken(p.Value)));
			size = next - 2;
			DictionaryToken catalog = m_Doc.Structure.Catalog.CatalogDictionary;
			DictionaryToken acroForm = catalog.TryGet(NameToken.AcroForm, out IToken f) && Resolve(f) is DictionaryToken form ? form : DictionaryToken.Empty;
			List<IToken> fields = acroForm.TryGet(NameToken.Fields, out IToken fl) && Resolve(fl) is ArrayToken oldFields ? oldFields.Data.ToList() : new List<IToken>();
			fields.Add(fieldRef);
			acroForm = acroForm.With(NameToken.Fields, new ArrayToken(fields)).With(NameToken.Create("SigFlags"), new NumericToken(3));
			WriteObject(update, offsets, m_Doc.Structure.Trailer.Root, catalog.With(NameToken.AcroForm, acroForm));

			WriteXref(update, offsets, size + 2, previousXref);
			byte[] file = Concat(Bytes, update.ToArray());
			long a1 = Bytes.Length + contentsAt, b1 = a1 + reserve * 2 + 2;
			long[] range = { 0, a1, b1, file.Length - b1 };
			byte[] rangeText = Encoding.ASCII.GetBytes(("[0 " + a1 + " " + b1 + " " + range[3]).PadRight(byteRangeSpace.Length - 1) + "]");
			Buffer.BlockCopy(rangeText, 0, file, (int)(Bytes.Length + byteRangeAt), rangeText.Length);

			byte[] cms = SignRanges(handler, pades, signer, signature, Concat(file, range));
			if (cms.Length > reserve)
				throw new InvalidOperationException("The signature does not fit the space reserved in /Contents");
			byte[] hexCms = Encoding.ASCII.GetBytes(BitConverter.ToString(cms).Replace("-", ""));
			Buffer.BlockCopy(hexCms, 0, file, (int)a1 + 1, hexCms.Length);
			return file;
		}

		/// <summary>
		/// Writes the Type0 font with its CIDFontType2 descendant, descriptor, FontFile2, CIDToGIDMap and ToUnicode;
		/// returns the Type0 font's object number.
		/// </summary>
		private int WriteFont(MemoryStream update, List<KeyValuePair<IndirectReference, long>> offsets, TElPDFCompositeFont font, ref int next)
		{
			TElPDFCIDFont cid = font.DescendantFonts;
			TElPDFCIDFontDescriptor d = cid.FontDescriptor;
			TElPDFCIDSystemInfo info = cid.CIDSystemInfo;
			int type0 = next++, cidFont = next++, descriptor = next++, file = next++, map = next++, toUnicode = next++;
			WriteStream(update, offsets, file, "/Length1 " + d.FontFile2.Length, d.FontFile2);
			if (cid.CIDToGIDMapData != null) WriteStream(update, offsets, map, "", cid.CIDToGIDMapData);
			if (font.ToUnicode != null) WriteStream(update, offsets, toUnicode, "", font.ToUnicode);
			WriteBody(update, offsets, descriptor, "<</Type/FontDescriptor/FontName/" + d.FontName + "/Flags " + d.Flags + "/FontBBox[" + d.FontBBoxX1 + " " + d.FontBBoxY1 + " "
				+ d.FontBBoxX2 + " " + d.FontBBoxY2 + "]/ItalicAngle " + d.ItalicAngle + "/Ascent " + d.Ascent + "/Descent " + d.Descent + "/CapHeight " + d.CapHeight
				+ (d.XHeight != 0 ? "/XHeight " + d.XHeight : "") + "/StemV " + d.StemV + "/MissingWidth " + d.MissingWidth + "/FontFile2 " + file + " 0 R>>");
			// the widths: runs of consecutive CIDs with one width as "first last width"
			StringBuilder w = new StringBuilder();
			int[] run = null;
			foreach (int[] item in cid.W.Items.OrderBy(x => x[0]).Concat(new[] { new[] { -2, -2, 0 } }))
			{
				if (run != null && item[0] == run[1] + 1 && item[2] == run[2])
					run[1] = item[1];
				else
				{
					if (run != null) w.Append(run[0]).Append(' ').Append(run[1]).Append(' ').Append(run[2]).Append(' ');
					run = (int[])item.Clone();
				}
			}
			WriteBody(update, offsets, cidFont, "<</Type/Font/Subtype/" + cid.Subtype + "/BaseFont/" + cid.BaseFont + "/CIDSystemInfo<</Registry" + PdfString(info.Registry)
				+ "/Ordering" + PdfString(info.Ordering) + "/Supplement " + info.Supplement + ">>/FontDescriptor " + descriptor + " 0 R" + (cid.DW > 0 ? "/DW " + cid.DW : "")
				+ "/W[" + w.ToString().TrimEnd() + "]/CIDToGIDMap" + (cid.CIDToGIDMapData != null ? " " + map + " 0 R" : "/Identity") + ">>");
			WriteBody(update, offsets, type0, "<</Type/Font/Subtype/Type0/BaseFont/" + font.BaseFont + "/Encoding/" + font.Encoding + "/DescendantFonts[" + cidFont + " 0 R]"
				+ (font.ToUnicode != null ? "/ToUnicode " + toUnicode + " 0 R" : "") + ">>");
			return type0;
		}

		/// <summary>
		/// A widget's appearance, a form XObject of its size: the background picture over the whole box, then each text
		/// line at its position and size, its characters as 2-byte CIDs (UTF-16 code units) of the composite font.
		/// </summary>
		private int WriteAppearance(MemoryStream update, List<KeyValuePair<IndirectReference, long>> offsets, PdfAppearance appearance, int[] widget,
			TElPDFCompositeFont font, int fontNumber, ref int next)
		{
			int number = next++;
			StringBuilder content = new StringBuilder("q\n"), resources = new StringBuilder();
			if (appearance.Picture != null)
			{
				int image = next++;
				WriteStream(update, offsets, image, "/Type/XObject/Subtype/Image/Width " + appearance.PictureWidth + "/Height " + appearance.PictureHeight
					+ "/ColorSpace/" + (appearance.Cmyk ? "DeviceCMYK" : "DeviceRGB") + "/BitsPerComponent 8", appearance.Picture);
				resources.Append("/XObject<</Im0 " + image + " 0 R>>");
				content.Append("q " + widget[3] + " 0 0 " + widget[4] + " 0 0 cm /Im0 Do Q\n");
			}
			if (fontNumber > 0 && appearance.Texts.Count > 0)
			{
				resources.Append("/Font<</" + font.ResourceName + " " + fontNumber + " 0 R>>");
				foreach (TElPDFSignatureWidgetText t in appearance.Texts)
					content.Append(t.CustomData).Append(string.IsNullOrEmpty(t.CustomData) ? "" : "\n").AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1:0.##} Tf {2:0.##} {3:0.##} Td <{4}> Tj ET\n",
						font.ResourceName, t.FontSizeY, t.X, t.Y, BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(t.Text ?? "")).Replace("-", ""));
			}
			content.Append("Q\n");
			WriteStream(update, offsets, number, "/Type/XObject/Subtype/Form/BBox[0 0 " + widget[3] + " " + widget[4] + "]/Resources<<" + resources + ">>",
				Encoding.ASCII.GetBytes(content.ToString()));
			return number;
		}

		private void WriteBody(MemoryStream update, List<KeyValuePair<IndirectReference, long>> offsets, int number, string body)
		{
			offsets.Add(new KeyValuePair<IndirectReference, long>(new IndirectReference(number, 0), Bytes.Length + update.Length));
			Write(update, number + " 0 obj\n" + body + "\nendobj\n");
		}

		/// <summary>A stream object, its data Flate-compressed (zlib: header, deflate, Adler-32).</summary>
		private void WriteStream(MemoryStream update, List<KeyValuePair<IndirectReference, long>> offsets, int number, string entries, byte[] data)
		{
			MemoryStream packed = new MemoryStream();
			packed.WriteByte(0x78);
			packed.WriteByte(0x9C);
			using (DeflateStream z = new DeflateStream(packed, CompressionLevel.Optimal, true))
				z.Write(data, 0, data.Length);
			uint a = 1, b = 0;
			foreach (byte x in data)
			{
				a = (a + x) % 65521;
				b = (b + a) % 65521;
			}
			packed.Write(new[] { (byte)(b >> 8), (byte)b, (byte)(a >> 8), (byte)a }, 0, 4);
			offsets.Add(new KeyValuePair<IndirectReference, long>(new IndirectReference(number, 0), Bytes.Length + update.Length));
			Write(update, number + " 0 obj\n<<" + entries + "/Filter/FlateDecode/Length " + packed.Length + ">>\nstream\n");
			packed.WriteTo(update);
			Write(update, "\nendstream\nendobj\n");
		}

		/// <summary>The signing certificate: the remote one by index, else the first with its private key, else the first.</summary>
		private static SBX509.TElX509Certificate SignerOf(SBPDFSecurity.TElPDFPublicKeySecurityHandler handler, SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pades)
		{
			SBCustomCertStorage.TElCustomCertStorage storage = handler.CertStorage;
			if (storage == null || storage.Count == 0)
				throw new InvalidOperationException("No signing certificate in the security handler");
			if (pades != null && pades.RemoteSigningMode)
				return storage.get_Certificates(pades.RemoteSigningCertIndex);
			return storage.Certificates.FirstOrDefault(c => c.PrivateKeyExists) ?? storage.get_Certificates(0);
		}

		/// <summary>The detached CMS (CAdES-BES, with a time-stamp when the handler has a TSP client) of the signed bytes.</summary>
		private static byte[] SignRanges(SBPDFSecurity.TElPDFPublicKeySecurityHandler handler, SBPAdES.TElPDFAdvancedPublicKeySecurityHandler pades,
			SBX509.TElX509Certificate signer, TElPDFSignature signature, byte[] data)
		{
			SBCMS.TElSignedCMSMessage message = handler.CMS;
			message.SetNewContent(data);
			message.Detached = true;
			SBCMS.TElCMSSignature cmsSignature = message.get_Signatures(0);
			cmsSignature.DigestAlgorithm = handler.HashAlgorithm;
			cmsSignature.SigningTime = signature.SigningTime;
			SBCAdES.TElCAdESSignatureProcessor processor = new SBCAdES.TElCAdESSignatureProcessor(cmsSignature);
			if (pades != null && pades.RemoteSigningMode)
			{
				processor.RemoteSigningMode = true;
				processor.OnRemoteSign += (object sender, byte[] hash, ref byte[] signedHash) => signedHash = pades.RemoteSign(hash);
			}
			processor.CreateExtendedBES(signer, handler.CertStorage, null);
			if (handler.TSPClient != null)
				processor.UpgradeToT(handler.TSPClient);
			return message.Encoded;
		}

		private static byte[] Concat(byte[] file, long[] range)
		{
			byte[] data = new byte[range[1] + range[3]];
			Buffer.BlockCopy(file, 0, data, 0, (int)range[1]);
			Buffer.BlockCopy(file, (int)range[2], data, (int)range[1], (int)range[3]);
			return data;
		}

		/// <summary>The next free object number and the offset of the last cross-reference section (its startxref).</summary>
		private void TrailerOf(out int size, out long previousXref)
		{
			size = m_Doc.Structure.Trailer.Size;
			string tail = Encoding.ASCII.GetString(Bytes, Math.Max(0, Bytes.Length - 1024), Math.Min(1024, Bytes.Length));
			int at = tail.LastIndexOf("startxref", StringComparison.Ordinal);
			string number = at < 0 ? "" : new string(tail.Substring(at + 9).SkipWhile(char.IsWhiteSpace).TakeWhile(char.IsDigit).ToArray());
			previousXref = number.Length > 0 ? long.Parse(number, CultureInfo.InvariantCulture) : m_Doc.Structure.XrefOffset;
		}

		/// <summary>
		/// The cross-reference section of an update (the objects at their offsets) and its trailer, then startxref: a
		/// table, or a stream after one (PDF 1.5 files); nextFree is the first object number the update leaves free.
		/// </summary>
		private void WriteXref(MemoryStream update, List<KeyValuePair<IndirectReference, long>> offsets, int nextFree, long previousXref)
		{
			long xrefAt = Bytes.Length + update.Length;
			bool xrefStream = previousXref + 4 <= Bytes.Length && Encoding.ASCII.GetString(Bytes, (int)previousXref, 4) != "xref";
			StringBuilder trailer = new StringBuilder("/Root " + m_Doc.Structure.Trailer.Root.ObjectNumber + " " + m_Doc.Structure.Trailer.Root.Generation + " R");
			MemoryStream tokens = new MemoryStream();
			if (m_Doc.Structure.Trailer.Info != null)
			{
				Write(tokens, "/Info ");
				TokenWriter.Instance.WriteToken(m_Doc.Structure.Trailer.Info, tokens);
			}
			if (m_Doc.Structure.Trailer.Identifier != null && m_Doc.Structure.Trailer.Identifier.Count == 2)
			{
				Write(tokens, "/ID");
				TokenWriter.Instance.WriteToken(new ArrayToken(m_Doc.Structure.Trailer.Identifier.Cast<IToken>().ToList()), tokens);
			}
			trailer.Append(Encoding.ASCII.GetString(tokens.ToArray())).Append("/Prev ").Append(previousXref);
			if (xrefStream)
			{
				int xrefNumber = nextFree;
				offsets.Add(new KeyValuePair<IndirectReference, long>(new IndirectReference(xrefNumber, 0), xrefAt));
				offsets.Sort((x, y) => x.Key.ObjectNumber.CompareTo(y.Key.ObjectNumber));
				MemoryStream entries = new MemoryStream();
				foreach (KeyValuePair<IndirectReference, long> o in offsets)
					entries.Write(new byte[] { 1, (byte)(o.Value >> 24), (byte)(o.Value >> 16), (byte)(o.Value >> 8), (byte)o.Value, (byte)(o.Key.Generation >> 8), (byte)o.Key.Generation }, 0, 7);
				Write(update, xrefNumber + " 0 obj\n<</Type/XRef/Size " + (xrefNumber + 1) + "/W[1 4 2]/Index[" + string.Join(" ", offsets.Select(o => o.Key.ObjectNumber + " 1"))
					+ "]" + trailer + "/Length " + entries.Length + ">>\nstream\n");
				entries.WriteTo(update);
				Write(update, "\nendstream\nendobj\n");
			}
			else
			{
				offsets.Sort((x, y) => x.Key.ObjectNumber.CompareTo(y.Key.ObjectNumber));
				Write(update, "xref\n0 1\n0000000000 65535 f\r\n");
				foreach (KeyValuePair<IndirectReference, long> o in offsets)
					Write(update, o.Key.ObjectNumber + " 1\n" + o.Value.ToString("D10") + " " + o.Key.Generation.ToString("D5") + " n\r\n");
				Write(update, "trailer\n<</Size " + nextFree + trailer + ">>\n");
			}
			Write(update, "startxref\n" + xrefAt + "\n%%EOF\n");
		}

		private static byte[] Concat(byte[] first, byte[] second)
		{
			byte[] all = new byte[first.Length + second.Length];
			Buffer.BlockCopy(first, 0, all, 0, first.Length);
			Buffer.BlockCopy(second, 0, all, first.Length, second.Length);
			return all;
		}

		private void WriteObject(MemoryStream update, List<KeyValuePair<IndirectReference, long>> offsets, IndirectReference reference, DictionaryToken dictionary)
		{
			offsets.Add(new KeyValuePair<IndirectReference, long>(reference, Bytes.Length + update.Length));
			Write(update, reference.ObjectNumber + " " + reference.Generation + " obj\n");
			TokenWriter.Instance.WriteToken(dictionary, update);
			Write(update, "\nendobj\n");
		}

		private static void Write(Stream stream, string text)
		{
			byte[] b = Encoding.ASCII.GetBytes(text);
			stream.Write(b, 0, b.Length);
		}

		/// <summary>A PDF text string: literal when ASCII, else UTF-16BE hex with its byte order mark.</summary>
		private static string PdfString(string text)
		{
			if (text.All(c => c >= 0x20 && c < 0x7F))
				return "(" + text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ")";
			return "<FEFF" + BitConverter.ToString(Encoding.BigEndianUnicode.GetBytes(text)).Replace("-", "") + ">";
		}

		/// <summary>A PDF date (D:YYYYMMDDHHmmSS with an optional offset); MinValue when absent or unreadable.</summary>
		private static DateTime ParseDate(string date)
		{
			if (date.StartsWith("D:", StringComparison.Ordinal)) date = date.Substring(2);
			if (date.Length < 14 || !DateTime.TryParseExact(date.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime local))
				return DateTime.MinValue;
			string zone = date.Substring(14).Replace("'", "");
			if (zone.Length >= 5 && (zone[0] == '+' || zone[0] == '-'))
			{
				TimeSpan offset = new TimeSpan(int.Parse(zone.Substring(1, 2), CultureInfo.InvariantCulture), int.Parse(zone.Substring(3, 2), CultureInfo.InvariantCulture), 0);
				local = zone[0] == '+' ? local - offset : local + offset;
			}
			return DateTime.SpecifyKind(local, DateTimeKind.Utc);
		}

		public void Dispose() { m_Doc.Dispose(); }
	}

	/// <summary>
	/// What a widget shows, taken from its props when it is placed: the text lines and the background picture (RGB, or
	/// CMYK when the picture's ColorSpaceType is ctCMYK: the RGB pixels converted without a profile).
	/// </summary>
	internal sealed class PdfAppearance
	{
		internal readonly List<TElPDFSignatureWidgetText> Texts;
		internal readonly byte[] Picture;
		internal readonly int PictureWidth, PictureHeight;
		internal readonly bool Cmyk;

		internal PdfAppearance(TElPDFSignatureWidgetProps props)
		{
			Texts = props.CustomText.Items.ToList();
			if (props.BackgroundStyle != TSBPDFWidgetBackgroundStyle.bsImageOnly || props.Background.Data == null)
				return;
			using (MemoryStream ms = new MemoryStream(props.Background.Data))
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(ms))
			{
				PictureWidth = bitmap.Width;
				PictureHeight = bitmap.Height;
				Cmyk = props.Background.ColorSpaceType == TSBPDFColorSpaceType.ctCMYK;
				int n = Cmyk ? 4 : 3;
				Picture = new byte[PictureWidth * PictureHeight * n];
				for (int y = 0, i = 0; y < PictureHeight; y++)
					for (int x = 0; x < PictureWidth; x++, i += n)
					{
						System.Drawing.Color c = bitmap.GetPixel(x, y);
						if (!Cmyk)
						{
							Picture[i] = c.R;
							Picture[i + 1] = c.G;
							Picture[i + 2] = c.B;
							continue;
						}
						int max = Math.Max(c.R, Math.Max(c.G, c.B));
						if (max > 0)
						{
							Picture[i] = (byte)((max - c.R) * 255 / max);
							Picture[i + 1] = (byte)((max - c.G) * 255 / max);
							Picture[i + 2] = (byte)((max - c.B) * 255 / max);
						}
						Picture[i + 3] = (byte)(255 - max);
					}
			}
		}
	}
}
