// Stand-in for SecureBlackbox for .NET: the XML DOM/XMLDSig/XAdES classes (SBXMLCore, SBXMLSig, SBXMLSec, SBXMLAdES,
// SBXMLAdESIntf) and the ASiC container (SBASiCContainer, SBArcZip) that 041's ASiC builder and parser name. Only
// the members the code calls. Real work: the container is a zip (System.IO.Compression) with its mimetype,
// ASiCManifest and CAdES signatures made on SBCMS.TElCMSSignature (BouncyCastle); a CAdES signature validates on
// SignedCms over the manifest and the manifest's digests over the entries. XAdES inside ASiC is not stood in: its
// members throw NotSupportedException("not in the SecureBlackbox stand-in").
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace SBXMLCore
{
	/// <summary>A node of an XML DOM, on System.Xml.</summary>
	public partial class TElXMLDOMNode
	{
		internal XmlNode Node;
		internal TElXMLDOMNode(XmlNode node) { Node = node; }
		public TElXMLDOMNode AppendChild(TElXMLDOMNode child)
		{
			XmlNode n = child.Node.OwnerDocument == Node.OwnerDocument || Node is XmlDocument ? child.Node : (Node.OwnerDocument ?? (XmlDocument)Node).ImportNode(child.Node, true);
			Node.AppendChild(n);
			child.Node = n;
			return child;
		}
	}
	public class TElXMLDOMElement : TElXMLDOMNode
	{
		internal TElXMLDOMElement(XmlElement element) : base(element) { }
	}
	public class TElXMLDOMDocument : TElXMLDOMNode
	{
		public TElXMLDOMDocument() : base(new XmlDocument { PreserveWhitespace = true, XmlResolver = null }) { }
		private XmlDocument Doc { get { return (XmlDocument)Node; } }
		public void LoadFromStream(Stream stream) { Doc.Load(stream); }
		public TElXMLDOMElement CreateElement(string name) { return new TElXMLDOMElement(Doc.CreateElement(name)); }
		public TElXMLDOMElement DocumentElement { get { return Doc.DocumentElement == null ? null : new TElXMLDOMElement(Doc.DocumentElement); } }
	}
}
namespace SBXMLSig
{
	public partial class TElXMLReference
	{
		public string URI { get; set; }
		public string ID { get; set; }
		public short DigestMethod { get; set; }
	}
	public partial class TElXMLReferenceList
	{
		private readonly List<TElXMLReference> m_Items = new List<TElXMLReference>();
		public int Count { get { return m_Items.Count; } }
		public TElXMLReference this[int index] { get { return m_Items[index]; } }
		public TElXMLReference get_ReferenceDefault(int index) { return m_Items[index]; }
		public List<TElXMLReference> ReferenceDefault { get { return m_Items; } }
		public int Add() { m_Items.Add(new TElXMLReference()); return m_Items.Count - 1; }
	}
	public class TElXMLKeyInfo { public string ID { get; set; } }
	public class TElXMLSignature
	{
		public string ID { get; set; }
		public TElXMLKeyInfo KeyInfo { get; } = new TElXMLKeyInfo();
		public List<TElXMLObject> Objects { get; } = new List<TElXMLObject>();
	}
	public partial class TElXMLSigner : SBBaseClasses.TSBControlBase
	{
		public object KeyData { get; set; }
		public TElXMLReferenceList References { get; set; } = new TElXMLReferenceList();
		public TElXMLSignature Signature { get; } = new TElXMLSignature();
	}
	/// <summary>Verification of a read XML signature (Load, ValidateSignature, ValidateReference: SBXmlSecurity.cs);
	/// ValidateReferences, which resolves the references itself, is not stood in (XAdES inside ASiC is not read).</summary>
	public partial class TElXMLVerifier : SBBaseClasses.TSBControlBase
	{
		public TElXMLReferenceList References { get; } = new TElXMLReferenceList();
		public bool ValidateReferences() { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}
	public class TElXMLObject
	{
		public List<object> DataList { get; } = new List<object>();
	}
	public class TElXMLSignatureProperties
	{
		private readonly List<SBXMLSec.TElXMLProperty> m_Items = new List<SBXMLSec.TElXMLProperty>();
		public string ID { get; set; }
		public void Add(SBXMLSec.TElXMLProperty property) { m_Items.Add(property); }
	}
}
namespace SBXMLSec
{
	public partial class TElXMLKeyInfoX509Data : TElXMLKeyInfoData { public int IncludeDataParams { get; set; } }
	public class TElXMLProperty
	{
		public SBXMLCore.TElXMLDOMElement PropertyNode { get; set; }
		public string Target { get; set; }
	}
	public static class __Global
	{
		// Digest codes as 041 maps them: 1 SHA-1, 3 SHA-256, 4 SHA-384, 5 SHA-512.
		private static readonly Dictionary<short, string[]> s_Digests = new Dictionary<short, string[]>
		{
			{ 1, new[] { "SHA1", "http://www.w3.org/2000/09/xmldsig#sha1" } },
			{ 3, new[] { "SHA256", "http://www.w3.org/2001/04/xmlenc#sha256" } },
			{ 4, new[] { "SHA384", "http://www.w3.org/2001/04/xmldsig-more#sha384" } },
			{ 5, new[] { "SHA512", "http://www.w3.org/2001/04/xmlenc#sha512" } },
		};

		public static byte[] CalculateDigest(byte[] data, short digestMethod)
		{
			using (System.Security.Cryptography.HashAlgorithm h = System.Security.Cryptography.HashAlgorithm.Create(Name(digestMethod)[0]))
				return h.ComputeHash(data);
		}

		public static string DigestMethodToURI(short digestMethod) { return Name(digestMethod)[1]; }

		private static string[] Name(short digestMethod)
		{
			string[] n;
			// Only the four codes in the table are known here, so any other code makes both
			// CalculateDigest and DigestMethodToURI throw NotSupportedException. SecureBlackbox
			// itself also hashes with further algorithms, such as MD5 or SHA-224.
			if (!s_Digests.TryGetValue(digestMethod, out n))
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			return n;
		}
	}
}
namespace SBXMLAdES
{
	public class TElXMLObjectIdentifier
	{
		public TElXMLObjectIdentifier(short qualifier) { Qualifier = qualifier; }
		public short Qualifier { get; }
		public string Identifier { get; set; }
	}
	public class TElXMLDataObjectFormat
	{
		public TElXMLDataObjectFormat(int version) { }
		public string Description { get; set; }
		public TElXMLObjectIdentifier ObjectIdentifier { get; set; }
		public string MimeType { get; set; }
		public string ObjectReference { get; set; }
	}
}
namespace SBXMLAdESIntf
{
	public class TElXAdESSignedDataObjectProperties { public List<SBXMLAdES.TElXMLDataObjectFormat> DataObjectFormats { get; } = new List<SBXMLAdES.TElXMLDataObjectFormat>(); }
	public class TElXAdESSignedProperties { public TElXAdESSignedDataObjectProperties SignedDataObjectProperties { get; } = new TElXAdESSignedDataObjectProperties(); }
	public class TElXAdESQualifyingProperties { public TElXAdESSignedProperties SignedProperties { get; } = new TElXAdESSignedProperties(); }
	public class TElXAdESSigPolicyId
	{
		public string Identifier { get; set; }
		public short IdentifierQualifier { get; set; }
		public string Description { get; set; }
		public List<string> DocumentationReferences { get; } = new List<string>();
	}
	public class TElXAdESSigPolicyHash
	{
		public string DigestMethod { get; set; }
		public byte[] DigestValue { get; set; }
	}
	public class TElXAdESPolicyId
	{
		public TElXAdESSigPolicyId SigPolicyId { get; } = new TElXAdESSigPolicyId();
		public TElXAdESSigPolicyHash SigPolicyHash { get; } = new TElXAdESSigPolicyHash();
	}
	/// <summary>XAdES processing: not stood in (a signature time-stamp throws).</summary>
	public class TElXAdESProcessor
	{
		public TElXAdESQualifyingProperties QualifyingProperties { get; } = new TElXAdESQualifyingProperties();
		public int XAdESVersion { get; set; } = 3;
		public void AddSignatureTimestamp(SBTSPCommon.TElTSPClass tspClient) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}
	public class TElXAdESSigner : TElXAdESProcessor
	{
		public short SigningCertificatesDigestMethod { get; set; }
		public short SignedPropertiesReferenceDigestMethod { get; set; }
		public TElXAdESPolicyId PolicyId { get; } = new TElXAdESPolicyId();
		public void Generate(int form) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}
	public class TElXAdESVerifier : TElXAdESProcessor { }
}
namespace SBArcZip
{
	/// <summary>An entry of the archive (the container's Directory is the root, holding the others).</summary>
	public class TElZipArchiveDirectoryEntry
	{
		private readonly List<TElZipArchiveDirectoryEntry> m_Entries = new List<TElZipArchiveDirectoryEntry>();
		internal byte[] Data;
		public string FileName { get; internal set; }
		public bool IsDirectory { get; internal set; }
		public List<TElZipArchiveDirectoryEntry> Entries { get { return m_Entries; } }
		public int EntriesCount { get { return m_Entries.Count; } }
		public TElZipArchiveDirectoryEntry get_Entries(int index) { return m_Entries[index]; }
		public TElZipArchiveDirectoryEntry EntryWithName(string name) { return m_Entries.FirstOrDefault(e => e.FileName == name); }
	}
}
namespace SBASiCContainer
{
	using SBArcZip;

	public enum TSBASiCSignatureType { stCAdES, stXAdES }
	public enum TSBASiCSignatureForm { sfUnknown, sfCAdES, sfXAdES }
	/// <summary>Validity of a signature: its value (over the manifest) and the digests of the entries it covers.</summary>
	public enum TSBASiCSignatureValidity { svUnknown, svSignatureInvalid, svHashInvalid, svSignatureValid, svValid }

	public delegate void TSBASiCXAdESSignEvent(object Sender, SBXMLSig.TElXMLSigner Signer, SBXMLAdESIntf.TElXAdESSigner XAdESSigner);
	public delegate void TSBASiCExtractionStreamNeededEvent(object Sender, TElZipArchiveDirectoryEntry Entry, ref Stream Stream);

	public class TElASiCDataObjectReference
	{
		public TElZipArchiveDirectoryEntry Entry { get; internal set; }
		public string MimeType { get; internal set; }
		public int HashAlgorithm { get; set; }
		internal byte[] Digest;
	}

	/// <summary>An ASiCManifest: the entries one signature covers, with their SHA-256 digests.</summary>
	public class TElASiCManifest
	{
		internal readonly List<TElASiCDataObjectReference> References = new List<TElASiCDataObjectReference>();
		internal string Name;
		internal byte[] Raw;
		public TSBASiCSignatureType SignatureType { get; internal set; }
		public TElASiCSignature Signature { get; set; }
		public int ReferenceCount { get { return References.Count; } }
		public TElASiCDataObjectReference get_References(int index) { return References[index]; }
		public void AddReference(TElZipArchiveDirectoryEntry entry, string mimeType)
		{
			if (entry == null)
				throw new ArgumentNullException("entry");
			if (!References.Any(r => r.Entry == entry))
				References.Add(new TElASiCDataObjectReference { Entry = entry, MimeType = mimeType });
		}

		internal byte[] ToXml(string sigName)
		{
			const string asic = "http://uri.etsi.org/02918/v1.2.1#", ds = "http://www.w3.org/2000/09/xmldsig#";
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("asic", "ASiCManifest", asic);
			root.SetAttribute("xmlns:ds", ds);
			doc.AppendChild(root);
			XmlElement sr = doc.CreateElement("asic", "SigReference", asic);
			sr.SetAttribute("URI", sigName);
			sr.SetAttribute("MimeType", "application/pkcs7-signature");
			root.AppendChild(sr);
			foreach (TElASiCDataObjectReference r in References)
			{
				XmlElement e = doc.CreateElement("asic", "DataObjectReference", asic);
				e.SetAttribute("URI", r.Entry.FileName);
				if (!string.IsNullOrEmpty(r.MimeType)) e.SetAttribute("MimeType", r.MimeType);
				XmlElement dm = doc.CreateElement("ds", "DigestMethod", ds);
				// Every reference is written with a SHA-256 digest, whatever HashAlgorithm was set
				// on it, and Validate also checks the digests with SHA-256. SecureBlackbox instead
				// digests each reference with the algorithm its HashAlgorithm selects.
				dm.SetAttribute("Algorithm", "http://www.w3.org/2001/04/xmlenc#sha256");
				e.AppendChild(dm);
				XmlElement dv = doc.CreateElement("ds", "DigestValue", ds);
				using (System.Security.Cryptography.SHA256 h = System.Security.Cryptography.SHA256.Create())
					dv.InnerText = Convert.ToBase64String(h.ComputeHash(r.Entry.Data));
				e.AppendChild(dv);
				root.AppendChild(e);
			}
			using (MemoryStream ms = new MemoryStream())
			{
				doc.Save(ms);
				return ms.ToArray();
			}
		}
	}

	public abstract class TElASiCSignature
	{
		internal string Name;
		internal byte[] Raw;
	}

	/// <summary>A CAdES signature (META-INF/signature*.p7s): a detached CMS over its ASiCManifest.</summary>
	public class TElASiCCAdESSignature : TElASiCSignature
	{
		internal SBX509.TElX509Certificate Certificate;
		internal SBCustomCertStorage.TElCustomCertStorage Chain;
		public TElASiCManifest Manifest { get; internal set; }
		public SBCMS.TElSignedCMSMessage CMSMessage { get; internal set; }
		public void AddSignatureEntry(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain)
		{
			Certificate = certificate;
			Chain = chain;
		}
	}

	/// <summary>A XAdES signature: not stood in.</summary>
	public class TElASiCXAdESSignature : TElASiCSignature
	{
		public List<TElASiCXAdESSignatureEntry> SignatureEntries { get; } = new List<TElASiCXAdESSignatureEntry>();
		public int SignatureEntryCount { get { return SignatureEntries.Count; } }
		public TElASiCXAdESSignatureEntry get_SignatureEntries(int index) { return SignatureEntries[index]; }
		public void AddSignatureEntry(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}

	public class TElASiCXAdESSignatureEntry
	{
		public List<TElASiCDataObjectReference> References { get; } = new List<TElASiCDataObjectReference>();
		public int ReferenceCount { get { return References.Count; } }
		public TElASiCDataObjectReference get_References(int index) { return References[index]; }
		public short SignatureMethod { get; set; }
		public SBXMLAdESIntf.TElXAdESProcessor XAdESProcessor { get; internal set; }
		public SBXMLSig.TElXMLVerifier Verifier { get; internal set; }
		public int AddReference(TElZipArchiveDirectoryEntry entry) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}

	/// <summary>A time-stamp token of the container (META-INF/timestamp*.tst).</summary>
	public class TElASiCTimestamp
	{
		public SBTSPClient.TElClientTSPInfo TSPInfo { get; internal set; }
	}

	/// <summary>
	/// An ASiC-E container: a zip with the mimetype first, the documents, and META-INF with the ASiCManifests and
	/// their CAdES signatures, made when the container is compressed.
	/// </summary>
	public class TElASiCContainer : SBBaseClasses.TSBControlBase
	{
		private const string MimeTypeE = "application/vnd.etsi.asic-e+zip";
		private TElZipArchiveDirectoryEntry m_Directory = new TElZipArchiveDirectoryEntry { IsDirectory = true, FileName = "" };
		private readonly List<TElASiCManifest> m_Manifests = new List<TElASiCManifest>();
		private readonly List<TElASiCCAdESSignature> m_CAdES = new List<TElASiCCAdESSignature>();
		private readonly List<TElASiCXAdESSignature> m_XAdES = new List<TElASiCXAdESSignature>();
		private readonly List<TElASiCTimestamp> m_Timestamps = new List<TElASiCTimestamp>();

		public TElASiCContainer() { }
		public TElASiCContainer(object owner) { }

		public event TSBASiCXAdESSignEvent OnBeforeXAdESSign;
		public event TSBASiCXAdESSignEvent OnPrepareXAdESSignature;
		public event TSBASiCExtractionStreamNeededEvent OnExtractionStreamNeeded;

		public TSBASiCSignatureForm SignatureForm { get; set; }
		/// <summary>
		/// UseUTF8Filenames and ArchiveComment are only stored in this stub. Compress always writes
		/// entry names as UTF-8 and writes no archive comment, while SecureBlackbox writes the
		/// comment into the zip.
		/// </summary>
		public bool UseUTF8Filenames { get; set; }
		public string ArchiveComment { get; set; } = "";
		public TElZipArchiveDirectoryEntry Directory { get { return m_Directory; } }
		public int ManifestCount { get { return m_Manifests.Count; } }
		public List<TElASiCManifest> Manifests { get { return m_Manifests; } }
		public int CAdESSignatureCount { get { return m_CAdES.Count; } }
		public TElASiCCAdESSignature get_CAdESSignatures(int index) { return index < m_CAdES.Count ? m_CAdES[index] : null; }
		public int XAdESSignatureCount { get { return m_XAdES.Count; } }
		public List<TElASiCXAdESSignature> XAdESSignatures { get { return m_XAdES; } }
		public TElASiCXAdESSignature get_XAdESSignatures(int index) { return index < m_XAdES.Count ? m_XAdES[index] : null; }
		public int TimestampCount { get { return m_Timestamps.Count; } }
		public TElASiCTimestamp get_Timestamps(int index) { return m_Timestamps[index]; }
		public int ASiCSignatureCount { get { return m_CAdES.Count + m_XAdES.Count; } }

		public void CreateContainer()
		{
			Close();
		}

		public TElZipArchiveDirectoryEntry Add(Stream stream, string fileName)
		{
			if (m_Directory.EntryWithName(fileName) != null)
				throw new ArgumentException("The container already holds " + fileName);
			MemoryStream ms = new MemoryStream();
			stream.CopyTo(ms);
			TElZipArchiveDirectoryEntry entry = new TElZipArchiveDirectoryEntry { FileName = fileName, Data = ms.ToArray() };
			m_Directory.Entries.Add(entry);
			return entry;
		}

		public TElZipArchiveDirectoryEntry Add(string path)
		{
			using (FileStream fs = File.OpenRead(path))
				return Add(fs, Path.GetFileName(path));
		}

		public TElASiCManifest AddManifest(TSBASiCSignatureType type)
		{
			TElASiCManifest manifest = new TElASiCManifest { SignatureType = type };
			m_Manifests.Add(manifest);
			return manifest;
		}

		public void DeleteManifest(TElASiCManifest manifest, bool deleteSignature)
		{
			m_Manifests.Remove(manifest);
		}

		public TElASiCCAdESSignature AddCAdESSignature()
		{
			TElASiCCAdESSignature sig = new TElASiCCAdESSignature();
			m_CAdES.Add(sig);
			SignatureForm = TSBASiCSignatureForm.sfCAdES;
			return sig;
		}

		public TElASiCXAdESSignature AddXAdESSignature(SBX509.TElX509Certificate certificate, SBCustomCertStorage.TElCustomCertStorage chain)
		{
			throw new NotSupportedException("not in the SecureBlackbox stand-in");
		}

		/// <summary>
		/// Adding a container time-stamp always throws in this stub, and so does validating one
		/// below. SecureBlackbox requests the token through the given TSP client and stores it in
		/// the container.
		/// </summary>
		public void AddTimestamp(SBTSPCommon.TElTSPClass tspClient) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }

		public void Open(string fileName, bool readOnly)
		{
			using (FileStream fs = File.OpenRead(fileName))
				Open(fs);
		}

		/// <summary>Reads the entries, the ASiCManifests, the CAdES signatures and time-stamps; XAdES signatures are not stood in.</summary>
		public void Open(Stream stream)
		{
			Close();
			using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Read, true, Encoding.UTF8))
			{
				foreach (ZipArchiveEntry ze in zip.Entries)
				{
					MemoryStream ms = new MemoryStream();
					using (Stream s = ze.Open())
						s.CopyTo(ms);
					string name = ze.FullName;
					string lower = name.ToLowerInvariant();
					if (lower.StartsWith("meta-inf/") && lower.Contains("signatures") && lower.EndsWith(".xml"))
						throw new NotSupportedException("not in the SecureBlackbox stand-in");
					if (lower.StartsWith("meta-inf/") && lower.EndsWith(".p7s"))
						m_CAdES.Add(new TElASiCCAdESSignature { Name = name, Raw = ms.ToArray() });
					else if (lower.StartsWith("meta-inf/") && lower.EndsWith(".tst"))
					{
						TElASiCTimestamp ts = new TElASiCTimestamp { TSPInfo = new SBTSPClient.TElClientTSPInfo() };
						ts.TSPInfo.ParseCMS(ms.ToArray());
						m_Timestamps.Add(ts);
					}
					else if (lower.StartsWith("meta-inf/") && lower.Contains("asicmanifest"))
						m_Manifests.Add(new TElASiCManifest { Name = name, Raw = ms.ToArray(), SignatureType = TSBASiCSignatureType.stCAdES });
					else if (lower != "mimetype" && !lower.StartsWith("meta-inf/"))
						m_Directory.Entries.Add(new TElZipArchiveDirectoryEntry { FileName = name, Data = ms.ToArray(), IsDirectory = name.EndsWith("/") });
				}
			}
			foreach (TElASiCManifest m in m_Manifests)
				ReadManifest(m);
			foreach (TElASiCCAdESSignature sig in m_CAdES)
			{
				sig.Manifest = sig.Manifest ?? m_Manifests.FirstOrDefault(m => m.Signature == sig);
				sig.CMSMessage = new SBCMS.TElSignedCMSMessage();
				sig.CMSMessage.Open(new MemoryStream(sig.Raw), sig.Manifest == null ? null : new MemoryStream(sig.Manifest.Raw));
			}
			SignatureForm = m_CAdES.Count > 0 ? TSBASiCSignatureForm.sfCAdES : TSBASiCSignatureForm.sfUnknown;
		}

		private void ReadManifest(TElASiCManifest manifest)
		{
			XmlDocument doc = new XmlDocument { XmlResolver = null };
			doc.Load(new MemoryStream(manifest.Raw));
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("asic", "http://uri.etsi.org/02918/v1.2.1#");
			ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
			XmlElement sr = (XmlElement)doc.SelectSingleNode("/asic:ASiCManifest/asic:SigReference", ns);
			if (sr != null)
				manifest.Signature = m_CAdES.FirstOrDefault(s => s.Name == sr.GetAttribute("URI"));
			if (manifest.Signature != null)
				((TElASiCCAdESSignature)manifest.Signature).Manifest = manifest;
			foreach (XmlElement e in doc.SelectNodes("/asic:ASiCManifest/asic:DataObjectReference", ns))
			{
				XmlNode dv = e.SelectSingleNode("ds:DigestValue", ns);
				manifest.References.Add(new TElASiCDataObjectReference
				{
					Entry = m_Directory.EntryWithName(Uri.UnescapeDataString(e.GetAttribute("URI"))),
					MimeType = e.GetAttribute("MimeType"),
					Digest = dv == null ? null : Convert.FromBase64String(dv.InnerText)
				});
			}
		}

		/// <summary>The CMS over the manifest checks and every entry the manifest names has its digest: svValid.</summary>
		public TSBASiCSignatureValidity Validate(TElASiCCAdESSignature signature, bool checkEntries)
		{
			if (signature == null || signature.Manifest == null)
				return TSBASiCSignatureValidity.svUnknown;
			System.Security.Cryptography.Pkcs.SignedCms cms = new System.Security.Cryptography.Pkcs.SignedCms(
				new System.Security.Cryptography.Pkcs.ContentInfo(signature.Manifest.Raw), true);
			try
			{
				cms.Decode(signature.Raw);
				cms.CheckSignature(true);
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
				return TSBASiCSignatureValidity.svSignatureInvalid;
			}
			foreach (TElASiCDataObjectReference r in signature.Manifest.References)
			{
				if (r.Entry == null || r.Digest == null)
					return TSBASiCSignatureValidity.svHashInvalid;
				using (System.Security.Cryptography.SHA256 h = System.Security.Cryptography.SHA256.Create())
					if (!h.ComputeHash(r.Entry.Data).SequenceEqual(r.Digest))
						return TSBASiCSignatureValidity.svHashInvalid;
			}
			return TSBASiCSignatureValidity.svValid;
		}

		public TSBASiCSignatureValidity Validate(TElASiCXAdESSignature signature, bool checkEntries) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
		public TSBASiCSignatureValidity Validate(TElASiCTimestamp timestamp, bool checkEntries) { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }

		public byte[] ExtractContents(TElZipArchiveDirectoryEntry entry)
		{
			Stream target = null;
			OnExtractionStreamNeeded?.Invoke(this, entry, ref target);
			if (target != null)
				target.Write(entry.Data, 0, entry.Data.Length);
			return (byte[])entry.Data.Clone();
		}

		public void Compress(string fileName)
		{
			using (FileStream fs = File.Create(fileName))
				Compress(fs);
		}

		/// <summary>Writes the container; each CAdES signature without its CMS yet is made now over its manifest.</summary>
		public void Compress(Stream stream)
		{
			using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true, Encoding.UTF8))
			{
				ZipArchiveEntry mt = zip.CreateEntry("mimetype", CompressionLevel.NoCompression);
				using (Stream s = mt.Open())
				{
					byte[] b = Encoding.ASCII.GetBytes(MimeTypeE);
					s.Write(b, 0, b.Length);
				}
				foreach (TElZipArchiveDirectoryEntry e in m_Directory.Entries)
					Write(zip, e.FileName, e.Data);
				int n = 0;
				foreach (TElASiCManifest m in m_Manifests)
				{
					TElASiCCAdESSignature sig = m.Signature as TElASiCCAdESSignature;
					if (sig != null && sig.Raw == null)
					{
						string suffix = n == 0 ? "" : n.ToString();
						sig.Name = "META-INF/signature" + suffix + ".p7s";
						m.Name = "META-INF/ASiCManifest" + suffix + ".xml";
						m.Raw = m.ToXml(sig.Name);
						sig.Raw = SignDetached(m.Raw, sig.Certificate, sig.Chain);
						sig.Manifest = m;
					}
					n++;
					if (m.Raw != null) Write(zip, m.Name, m.Raw);
					if (sig != null) Write(zip, sig.Name, sig.Raw);
				}
			}
		}

		private static byte[] SignDetached(byte[] data, SBX509.TElX509Certificate cert, SBCustomCertStorage.TElCustomCertStorage chain)
		{
			if (cert == null)
				throw new InvalidOperationException("The CAdES signature has no signing certificate");
			SBCMS.TElSignedCMSMessage cms = new SBCMS.TElSignedCMSMessage();
			cms.Detached = true;
			cms.CreateNew(data, 0, data.Length);
			cms.get_Signatures(cms.AddSignature()).Sign(cert, chain);
			using (MemoryStream ms = new MemoryStream())
			{
				cms.Save(ms);
				return ms.ToArray();
			}
		}

		private static void Write(ZipArchive zip, string name, byte[] data)
		{
			using (Stream s = zip.CreateEntry(name).Open())
				s.Write(data, 0, data.Length);
		}

		public void Close()
		{
			m_Directory = new TElZipArchiveDirectoryEntry { IsDirectory = true, FileName = "" };
			m_Manifests.Clear();
			m_CAdES.Clear();
			m_XAdES.Clear();
			m_Timestamps.Clear();
		}
	}
}
namespace nsoftware.SecureBlackbox
{
	public class Asicsigner : System.ComponentModel.Component { }
	/// <summary>XML digest methods, numbered as the digest codes (1 SHA-1, 3 SHA-256, 4 SHA-384, 5 SHA-512).</summary>
	public enum TElXMLDigestMethod { xdmSHA1 = 1, xdmMD5 = 2, xdmSHA256 = 3, xdmSHA384 = 4, xdmSHA512 = 5, xdmSHA224 = 6, xdmRIPEMD160 = 7, xdmGOST = 8, xdmWhirlpool = 9, xdmSHA3_224 = 10, xdmSHA3_256 = 11, xdmSHA3_512 = 13 }
}
namespace SBOCSPClient
{
	public class TElOCSPClient : SBBaseClasses.TSBControlBase { }
}
namespace SBCertRetriever
{
	public class TElCustomCertificateRetriever : SBBaseClasses.TSBControlBase { }
}
