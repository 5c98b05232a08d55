// Stand-in for SecureBlackbox for .NET: XML signatures and XML encryption as 041's GSoapSignatureSupport and
// GXmlCryptSupport call them (SBXMLCore node access, SBXMLSig signer/verifier, SBXMLSec key data, SBXMLEnc encryptor,
// SBXMLTransform transforms). Only the members the code calls. Real work on System.Xml and .NET cryptography: a
// signature's references are digested over their node (enveloped-signature and C14N transforms), its SignedInfo is
// canonicalized where it stands in the document and signed with RSA (the certificate's key) or HMAC; a node is
// encrypted with 3DES/AES-CBC and its key transported with RSA (PKCS#1 v1.5 or OAEP) under the certificate.
// The numeric codes are the stand-in's own, read as 041's callers set them:
//   canonicalization 1 C14N, 2 C14N with comments, 3 exclusive C14N, 4 exclusive with comments;
//   signature method (RSA) and MAC method (HMAC) 1/2 SHA-1, 3 SHA-256, 4 SHA-384, 5 SHA-512 (DSA is not stood in);
//   digest method as SBXMLSec.__Global; signature method type 0 signature, 1 MAC;
//   encryption method 0 3DES, 1 AES (key size from the key); key transport 0 RSA 1.5, 1 RSA-OAEP; encrypted data type
//   0 element, 1 content. Key wrapping (a symmetric key-encryption key) and the other ciphers throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace SBXMLCore
{
	public partial class TElXMLDOMNode
	{
		internal static TElXMLDOMNode Wrap(XmlNode node)
		{
			if (node == null) return null;
			if (node is XmlDocument) { var d = new TElXMLDOMDocument(); d.Node = node; return d; }
			if (node is XmlElement) return new TElXMLDOMElement((XmlElement)node);
			return new TElXMLDOMNode(node);
		}

		public string OuterXML { get { return Node.OuterXml; } }
		public string InnerXML { get { return Node.InnerXml; } }

		/// <summary>The nodes the XPath selects from this node.</summary>
		public TElXMLNodeSet SelectNodes(string xpath) { return SelectNodes(xpath, null); }

		/// <summary>The nodes the XPath selects from this node, its prefixes bound as given (prefix → URI).</summary>
		public TElXMLNodeSet SelectNodes(string xpath, IDictionary<string, string> namespaces)
		{
			XmlDocument doc = Node as XmlDocument ?? Node.OwnerDocument;
			XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
			if (namespaces != null)
				foreach (KeyValuePair<string, string> ns in namespaces)
					nsm.AddNamespace(ns.Key, ns.Value);
			return new TElXMLNodeSet(Node.SelectNodes(xpath, nsm).Cast<XmlNode>().Select(Wrap).ToList());
		}
	}

	public class TElXMLNodeSet
	{
		private readonly List<TElXMLDOMNode> m_Nodes;
		internal TElXMLNodeSet(List<TElXMLDOMNode> nodes) { m_Nodes = nodes; }
		public int Count { get { return m_Nodes.Count; } }
		public TElXMLDOMNode get_NodeDefault(int index) { return m_Nodes[index]; }
	}

	/// <summary>Canonical bytes of a node as it stands in its document (the namespaces in scope there included).</summary>
	internal static class XmlCanon
	{
		internal const string DsigNs = "http://www.w3.org/2000/09/xmldsig#";

		internal static string C14NUri(short method)
		{
			switch (method)
			{
				case 1: return System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NTransformUrl;
				case 2: return System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NWithCommentsTransformUrl;
				case 3: return System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NTransformUrl;
				case 4: return System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NWithCommentsTransformUrl;
				default: throw new NotSupportedException("Canonicalization method " + method + " is not in the SecureBlackbox stand-in");
			}
		}

		/// <summary>A copy of the node as a document of its own, with the namespace declarations in scope at its place.</summary>
		internal static XmlDocument Detach(XmlNode node)
		{
			XmlDocument doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
			XmlElement source = node as XmlElement ?? (node as XmlDocument)?.DocumentElement;
			if (source == null)
				throw new ArgumentException("The reference points at no element");
			XmlElement copy = (XmlElement)doc.ImportNode(source, true);
			doc.AppendChild(copy);
			for (XmlNode p = source.ParentNode; p is XmlElement; p = p.ParentNode)
				foreach (XmlAttribute a in p.Attributes)
					if ((a.Prefix == "xmlns" || (a.Prefix.Length == 0 && a.LocalName == "xmlns")) && copy.GetAttributeNode(a.Name) == null)
						Declare(copy, a.Name, a.Value);
			string own = copy.Prefix.Length == 0 ? "xmlns" : "xmlns:" + copy.Prefix;
			if (copy.NamespaceURI.Length > 0 && copy.GetAttributeNode(own) == null)
				Declare(copy, own, copy.NamespaceURI);
			return doc;
		}

		private static void Declare(XmlElement element, string name, string uri)
		{
			XmlAttribute a = element.OwnerDocument.CreateAttribute(name, "http://www.w3.org/2000/xmlns/");
			a.Value = uri;
			element.SetAttributeNode(a);
		}

		internal static byte[] Canonicalize(XmlDocument doc, string uri)
		{
			System.Security.Cryptography.Xml.Transform t;
			if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigC14NTransform(false);
			else if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NWithCommentsTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigC14NTransform(true);
			else if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(false);
			else if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NWithCommentsTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(true);
			else throw new NotSupportedException("Unknown canonicalization method: " + uri);
			t.LoadInput(doc);
			using (Stream o = (Stream)t.GetOutput(typeof(Stream)))
			using (MemoryStream r = new MemoryStream()) { o.CopyTo(r); return r.ToArray(); }
		}
	}
}

namespace SBXMLTransform
{
	/// <summary>A transform of a reference's chain.</summary>
	public abstract class TElXMLTransform
	{
		internal abstract string Uri { get; }
	}

	/// <summary>The enveloped-signature transform: the referenced node without its ds:Signature elements (the one being
	/// made is not in it yet; a template the caller left there, as 041's safe mode does, is dropped too).</summary>
	public class TElXMLEnvelopedSignatureTransform : TElXMLTransform
	{
		internal override string Uri { get { return System.Security.Cryptography.Xml.SignedXml.XmlDsigEnvelopedSignatureTransformUrl; } }
	}

	public partial class TElXMLC14NTransform : TElXMLTransform
	{
		internal override string Uri { get { return TransformAlgorithmURI; } }

		/// <summary>The canonicalization by its code (1 C14N, 2 with comments, 3 exclusive, 4 exclusive with comments).</summary>
		public short CanonicalizationMethod { set { TransformAlgorithmURI = SBXMLCore.XmlCanon.C14NUri(value); } }
	}

	public class TElXMLTransformChain
	{
		internal readonly List<TElXMLTransform> Items = new List<TElXMLTransform>();
		public int Add(TElXMLTransform transform) { Items.Add(transform); return Items.Count - 1; }
	}
}

namespace SBXMLSec
{
	public abstract class TElXMLKeyInfoData
	{
	}

	public partial class TElXMLKeyInfoX509Data
	{
		public TElXMLKeyInfoX509Data() { }
		public TElXMLKeyInfoX509Data(bool ownCertificate) { }
		public SBX509.TElX509Certificate Certificate { get; set; }
		public bool IncludeKeyValue { get; set; }
	}

	/// <summary>The symmetric key of an encryption (Key.Generate/GenerateIV make it).</summary>
	public class TElXMLKeyInfoSymmetricData : TElXMLKeyInfoData
	{
		public TElXMLKeyInfoSymmetricData(bool ownKey) { }
		public SBSymmetricCrypto.TElSymmetricKeyMaterial Key { get; } = new SBSymmetricCrypto.TElSymmetricKeyMaterial(null);
	}

	/// <summary>The key of a MAC signature.</summary>
	public class TElXMLKeyInfoHMACData : TElXMLKeyInfoData
	{
		public TElXMLKeyInfoHMACData(bool ownKey) { }
		public SBSymmetricCrypto.TElSymmetricKeyMaterial Key { get; } = new SBSymmetricCrypto.TElSymmetricKeyMaterial(null);
	}

	public class TElXMLRSAKeyMaterial { public string Passphrase { get; set; } }

	public class TElXMLKeyInfoRSAData : TElXMLKeyInfoData
	{
		public TElXMLKeyInfoRSAData(bool ownKey) { }
		public TElXMLRSAKeyMaterial RSAKeyMaterial { get; } = new TElXMLRSAKeyMaterial();
	}

	public class TElXMLKeyInfoPGPData : TElXMLKeyInfoData
	{
		public TElXMLKeyInfoPGPData(bool ownKey) { }
	}

	internal static class XmlSecCodes
	{
		internal static readonly string[] HashNames = { null, "SHA1", "SHA1", "SHA256", "SHA384", "SHA512" };

		internal static string RsaUri(short method)
		{
			switch (method)
			{
				case 1: case 2: return "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
				case 3: return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
				case 4: return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384";
				case 5: return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512";
				default: throw new NotSupportedException("Signature method " + method + " is not in the SecureBlackbox stand-in");
			}
		}

		internal static string HmacUri(short method)
		{
			switch (method)
			{
				case 1: case 2: return "http://www.w3.org/2000/09/xmldsig#hmac-sha1";
				case 3: return "http://www.w3.org/2001/04/xmldsig-more#hmac-sha256";
				case 4: return "http://www.w3.org/2001/04/xmldsig-more#hmac-sha384";
				case 5: return "http://www.w3.org/2001/04/xmldsig-more#hmac-sha512";
				default: throw new NotSupportedException("MAC method " + method + " is not in the SecureBlackbox stand-in");
			}
		}

		/// <summary>The hash of a signature or MAC method URI; null when unknown.</summary>
		internal static HashAlgorithmName? HashOf(string uri)
		{
			if (uri == null) return null;
			if (uri.EndsWith("sha1")) return HashAlgorithmName.SHA1;
			if (uri.EndsWith("sha256")) return HashAlgorithmName.SHA256;
			if (uri.EndsWith("sha384")) return HashAlgorithmName.SHA384;
			if (uri.EndsWith("sha512")) return HashAlgorithmName.SHA512;
			return null;
		}

		internal static HMAC Hmac(HashAlgorithmName hash, byte[] key)
		{
			if (hash == HashAlgorithmName.SHA1) return new HMACSHA1(key);
			if (hash == HashAlgorithmName.SHA256) return new HMACSHA256(key);
			if (hash == HashAlgorithmName.SHA384) return new HMACSHA384(key);
			return new HMACSHA512(key);
		}

		internal static short DigestCode(string uri)
		{
			for (short i = 1; i <= 5; i++)
			{
				if (i == 2) continue;
				if (__Global.DigestMethodToURI(i) == uri) return i;
			}
			throw new NotSupportedException("Digest method " + uri + " is not in the SecureBlackbox stand-in");
		}

		/// <summary>The RSA private key of the certificate: its own, or the personal store's for its thumbprint.</summary>
		internal static RSA PrivateKey(X509Certificate2 cert)
		{
			X509Certificate2 withKey = cert.HasPrivateKey ? cert : SBCMS.TElCMSSignature.FindWithPrivateKey(cert.Thumbprint);
			RSA rsa = withKey?.GetRSAPrivateKey();
			if (rsa == null)
				throw new CryptographicException("The certificate " + cert.Subject + " has no private key");
			return rsa;
		}
	}
}

namespace SBXMLSig
{
	using SBXMLCore;
	using SBXMLSec;
	using SBXMLTransform;

	public partial class TElXMLReference
	{
		public TElXMLDOMNode URINode { get; set; }
		public TElXMLTransformChain TransformChain { get; } = new TElXMLTransformChain();
		internal byte[] DigestValue;
		internal List<string> TransformUris = new List<string>();

		internal List<string> Transforms()
		{
			return TransformChain.Items.Count > 0 ? TransformChain.Items.Select(t => t.Uri).ToList() : TransformUris;
		}

		/// <summary>The digest of the referenced node through the transforms (C14N last when no transform canonicalizes).</summary>
		internal byte[] CalculateDigest()
		{
			if (URINode == null)
				throw new InvalidOperationException("The reference " + URI + " has no node");
			XmlDocument doc = XmlCanon.Detach(URINode.Node);
			string c14n = System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NTransformUrl;
			foreach (string uri in Transforms())
			{
				if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigEnvelopedSignatureTransformUrl)
				{
					foreach (XmlNode sig in doc.GetElementsByTagName("Signature", XmlCanon.DsigNs).Cast<XmlNode>().ToList())
						if (sig != doc.DocumentElement) sig.ParentNode.RemoveChild(sig);
				}
				else
					c14n = uri;
			}
			return __Global.CalculateDigest(XmlCanon.Canonicalize(doc, c14n), DigestMethod);
		}
	}

	public partial class TElXMLReferenceList
	{
		public int Add(TElXMLReference reference) { ReferenceDefault.Add(reference); return Count - 1; }
	}

	/// <summary>Makes an XML signature: references digested (UpdateReferencesDigest), the Signature element built
	/// (GenerateSignature) and written under a node (Save), where its SignedInfo is canonicalized and signed.</summary>
	public partial class TElXMLSigner
	{
		private XmlDocument m_Signature;

		public short CanonicalizationMethod { get; set; } = 1;
		public short SignatureMethodType { get; set; }
		public short SignatureType { get; set; }
		public short SignatureMethod { get; set; } = 2;
		public short MACMethod { get; set; } = 1;
		public bool IncludeKey { get; set; } = true;

		public void UpdateReferencesDigest()
		{
			for (int i = 0; i < References.Count; i++)
				References[i].DigestValue = References[i].CalculateDigest();
		}

		public void GenerateSignature()
		{
			XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
			XmlElement sig = doc.CreateElement("Signature", XmlCanon.DsigNs);
			XmlAttribute xmlns = doc.CreateAttribute("xmlns", "http://www.w3.org/2000/xmlns/");
			xmlns.Value = XmlCanon.DsigNs;
			sig.SetAttributeNode(xmlns);
			doc.AppendChild(sig);
			XmlElement info = Add(sig, "SignedInfo");
			Add(info, "CanonicalizationMethod").SetAttribute("Algorithm", XmlCanon.C14NUri(CanonicalizationMethod));
			Add(info, "SignatureMethod").SetAttribute("Algorithm", SignatureMethodType == 1 ? XmlSecCodes.HmacUri(MACMethod) : XmlSecCodes.RsaUri(SignatureMethod));
			for (int i = 0; i < References.Count; i++)
			{
				TElXMLReference r = References[i];
				if (r.DigestValue == null)
					r.DigestValue = r.CalculateDigest();
				XmlElement re = Add(info, "Reference");
				if (r.ID != null) re.SetAttribute("Id", r.ID);
				re.SetAttribute("URI", r.URI ?? "");
				List<string> transforms = r.Transforms();
				if (transforms.Count > 0)
				{
					XmlElement te = Add(re, "Transforms");
					foreach (string t in transforms)
						Add(te, "Transform").SetAttribute("Algorithm", t);
				}
				Add(re, "DigestMethod").SetAttribute("Algorithm", __Global.DigestMethodToURI(r.DigestMethod));
				Add(re, "DigestValue").InnerText = Convert.ToBase64String(r.DigestValue);
			}
			Add(sig, "SignatureValue");
			TElXMLKeyInfoX509Data x509 = KeyData as TElXMLKeyInfoX509Data;
			if (SignatureMethodType != 1 && IncludeKey && x509?.Certificate != null)
				Add(Add(Add(sig, "KeyInfo"), "X509Data"), "X509Certificate").InnerText = Convert.ToBase64String(x509.Certificate.Certificate.RawData);
			m_Signature = doc;
		}

		/// <summary>Appends the signature to the node and signs its SignedInfo there.</summary>
		public void Save(ref TElXMLDOMNode node)
		{
			if (m_Signature == null)
				throw new InvalidOperationException("GenerateSignature was not called");
			if (node == null)
				throw new ArgumentNullException(nameof(node), "No node to write the signature under");
			XmlDocument owner = node.Node as XmlDocument ?? node.Node.OwnerDocument;
			XmlElement sig = (XmlElement)owner.ImportNode(m_Signature.DocumentElement, true);
			node.Node.AppendChild(sig);
			XmlElement info = (XmlElement)sig.GetElementsByTagName("SignedInfo", XmlCanon.DsigNs)[0];
			byte[] canonical = XmlCanon.Canonicalize(XmlCanon.Detach(info), XmlCanon.C14NUri(CanonicalizationMethod));
			byte[] value;
			if (SignatureMethodType == 1)
			{
				TElXMLKeyInfoHMACData hmac = KeyData as TElXMLKeyInfoHMACData;
				if (hmac?.Key.Key == null)
					throw new CryptographicException("No MAC key");
				using (HMAC h = XmlSecCodes.Hmac(XmlSecCodes.HashOf(XmlSecCodes.HmacUri(MACMethod)).Value, hmac.Key.Key))
					value = h.ComputeHash(canonical);
			}
			else
			{
				TElXMLKeyInfoX509Data x509 = KeyData as TElXMLKeyInfoX509Data;
				if (x509?.Certificate == null)
					throw new CryptographicException("No signing certificate");
				value = XmlSecCodes.PrivateKey(x509.Certificate.Certificate).SignData(canonical, XmlSecCodes.HashOf(XmlSecCodes.RsaUri(SignatureMethod)).Value, RSASignaturePadding.Pkcs1);
			}
			sig.GetElementsByTagName("SignatureValue", XmlCanon.DsigNs)[0].InnerText = Convert.ToBase64String(value);
		}

		private static XmlElement Add(XmlElement parent, string name)
		{
			XmlElement e = parent.OwnerDocument.CreateElement(name, XmlCanon.DsigNs);
			parent.AppendChild(e);
			return e;
		}
	}

	public partial class TElXMLVerifier
	{
		private XmlElement m_Signature;
		private X509Certificate2 m_KeyInfoCert;

		/// <summary>The key of a MAC signature.</summary>
		public TElXMLKeyInfoHMACData HMACKey { get; set; }
		/// <summary>The certificate to check with, instead of the one in the signature's KeyInfo.</summary>
		public TElXMLKeyInfoData KeyData { get; set; }
		/// <summary>Set when a check lacked its key (no certificate in the KeyInfo or given, no MAC key).</summary>
		public bool KeyDataNeeded { get; private set; }
		public short SignatureMethodType { get; private set; }

		/// <summary>Reads the signature element (in its document): its references and key info.</summary>
		public bool Load(TElXMLDOMElement signature)
		{
			m_Signature = (XmlElement)signature.Node;
			References.ReferenceDefault.Clear();
			XmlNamespaceManager nsm = new XmlNamespaceManager(m_Signature.OwnerDocument.NameTable);
			nsm.AddNamespace("ds", XmlCanon.DsigNs);
			SignatureMethodType = (short)(Algorithm(m_Signature.SelectSingleNode("ds:SignedInfo/ds:SignatureMethod", nsm)).Contains("hmac") ? 1 : 0);
			foreach (XmlElement re in m_Signature.SelectNodes("ds:SignedInfo/ds:Reference", nsm))
			{
				TElXMLReference r = new TElXMLReference { URI = re.GetAttribute("URI"), ID = re.HasAttribute("Id") ? re.GetAttribute("Id") : null };
				r.DigestMethod = XmlSecCodes.DigestCode(Algorithm(re.SelectSingleNode("ds:DigestMethod", nsm)));
				r.DigestValue = Convert.FromBase64String(re.SelectSingleNode("ds:DigestValue", nsm)?.InnerText ?? "");
				foreach (XmlElement t in re.SelectNodes("ds:Transforms/ds:Transform", nsm))
					r.TransformUris.Add(t.GetAttribute("Algorithm"));
				References.ReferenceDefault.Add(r);
			}
			XmlNode certNode = m_Signature.SelectSingleNode("ds:KeyInfo/ds:X509Data/ds:X509Certificate", nsm);
			m_KeyInfoCert = certNode == null ? null : new X509Certificate2(Convert.FromBase64String(certNode.InnerText));
			return true;
		}

		/// <summary>Checks the signature value over the canonical SignedInfo with the certificate (given, else from the
		/// KeyInfo) or the MAC key; false (KeyDataNeeded set) when the key is missing.</summary>
		public bool ValidateSignature()
		{
			if (m_Signature == null)
				throw new NotSupportedException("not in the SecureBlackbox stand-in");
			XmlNamespaceManager nsm = new XmlNamespaceManager(m_Signature.OwnerDocument.NameTable);
			nsm.AddNamespace("ds", XmlCanon.DsigNs);
			XmlElement info = (XmlElement)m_Signature.SelectSingleNode("ds:SignedInfo", nsm);
			string method = Algorithm(info.SelectSingleNode("ds:SignatureMethod", nsm));
			HashAlgorithmName? hash = XmlSecCodes.HashOf(method);
			if (hash == null)
				return false;
			byte[] canonical = XmlCanon.Canonicalize(XmlCanon.Detach(info), Algorithm(info.SelectSingleNode("ds:CanonicalizationMethod", nsm)));
			byte[] value = Convert.FromBase64String(m_Signature.SelectSingleNode("ds:SignatureValue", nsm)?.InnerText ?? "");
			KeyDataNeeded = false;
			if (SignatureMethodType == 1)
			{
				if (HMACKey?.Key.Key == null)
				{
					KeyDataNeeded = true;
					return false;
				}
				using (HMAC h = XmlSecCodes.Hmac(hash.Value, HMACKey.Key.Key))
					return SameBytes(h.ComputeHash(canonical), value);
			}
			X509Certificate2 cert = (KeyData as TElXMLKeyInfoX509Data)?.Certificate?.Certificate ?? m_KeyInfoCert;
			if (cert == null)
			{
				KeyDataNeeded = true;
				return false;
			}
			return cert.GetRSAPublicKey().VerifyData(canonical, value, hash.Value, RSASignaturePadding.Pkcs1);
		}

		/// <summary>Checks the digest of the reference's node (URINode, set by the caller) against the signed one.</summary>
		public bool ValidateReference(TElXMLReference reference)
		{
			return SameBytes(reference.CalculateDigest(), reference.DigestValue);
		}

		private static bool SameBytes(byte[] a, byte[] b)
		{
			return a != null && b != null && a.Length == b.Length && a.SequenceEqual(b);
		}

		private static string Algorithm(XmlNode node)
		{
			return (node as XmlElement)?.GetAttribute("Algorithm") ?? "";
		}
	}
}

namespace SBXMLEnc
{
	using SBXMLCore;
	using SBXMLSec;

	/// <summary>Encrypts a node (element or content) with a symmetric key carried in an EncryptedKey, which is
	/// encrypted under the certificate's RSA key (XML Encryption 1.0).</summary>
	public class TElXMLEncryptor : SBBaseClasses.TSBControlBase
	{
		private const string EncNs = "http://www.w3.org/2001/04/xmlenc#";
		private XmlNode m_Source;
		private byte[] m_CipherValue;
		private byte[] m_EncryptedKey;

		public bool EncryptKey { get; set; }
		public short EncryptionMethod { get; set; }
		public string KeyName { get; set; }
		public short EncryptedDataType { get; set; }
		public short KeyEncryptionType { get; set; }
		public short KeyTransportMethod { get; set; }
		public short KeyWrapMethod { get; set; }
		public TElXMLKeyInfoSymmetricData KeyData { get; set; }
		public TElXMLKeyInfoData KeyEncryptionKeyData { get; set; }

		private string DataAlgorithm
		{
			get
			{
				byte[] key = KeyData?.Key.Key;
				if (key == null)
					throw new CryptographicException("No encryption key");
				if (EncryptionMethod == 0) return "http://www.w3.org/2001/04/xmlenc#tripledes-cbc";
				if (EncryptionMethod == 1) return "http://www.w3.org/2001/04/xmlenc#aes" + (key.Length * 8) + "-cbc";
				throw new NotSupportedException("Encryption method " + EncryptionMethod + " is not in the SecureBlackbox stand-in");
			}
		}

		private string KeyAlgorithm
		{
			get { return KeyTransportMethod == 1 ? "http://www.w3.org/2001/04/xmlenc#rsa-oaep-mgf1p" : "http://www.w3.org/2001/04/xmlenc#rsa-1_5"; }
		}

		public void Encrypt(TElXMLDOMNode node)
		{
			if (node == null)
				throw new ArgumentNullException(nameof(node));
			if (DataAlgorithm == null)
				return;
			byte[] plain = Encoding.UTF8.GetBytes(EncryptedDataType == 1 ? node.Node.InnerXml : node.Node.OuterXml);
			using (SymmetricAlgorithm cipher = EncryptionMethod == 0 ? (SymmetricAlgorithm)TripleDES.Create() : Aes.Create())
			{
				cipher.Mode = CipherMode.CBC;
				cipher.Padding = PaddingMode.PKCS7;
				cipher.Key = KeyData.Key.Key;
				byte[] iv = KeyData.Key.IV != null && KeyData.Key.IV.Length == cipher.BlockSize / 8 ? KeyData.Key.IV : cipher.IV;
				using (ICryptoTransform t = cipher.CreateEncryptor(cipher.Key, iv))
					m_CipherValue = iv.Concat(t.TransformFinalBlock(plain, 0, plain.Length)).ToArray();
			}
			if (EncryptKey)
			{
				if (KeyEncryptionType != 0)
					throw new NotSupportedException("Key wrapping is not in the SecureBlackbox stand-in");
				X509Certificate2 cert = (KeyEncryptionKeyData as TElXMLKeyInfoX509Data)?.Certificate?.Certificate;
				if (cert == null)
					throw new CryptographicException("No key-encryption certificate");
				m_EncryptedKey = cert.GetRSAPublicKey().Encrypt(KeyData.Key.Key, KeyTransportMethod == 1 ? RSAEncryptionPadding.OaepSHA1 : RSAEncryptionPadding.Pkcs1);
			}
			m_Source = node.Node;
		}

		/// <summary>Puts the EncryptedData in place of the encrypted node (or its content) and returns it.</summary>
		public TElXMLDOMNode Save(TElXMLDOMDocument document)
		{
			if (m_Source == null)
				throw new InvalidOperationException("Encrypt was not called");
			XmlDocument doc = m_Source.OwnerDocument;
			XmlElement data = doc.CreateElement("EncryptedData", EncNs);
			data.SetAttribute("Type", EncNs + (EncryptedDataType == 1 ? "Content" : "Element"));
			Add(data, EncNs, "EncryptionMethod").SetAttribute("Algorithm", DataAlgorithm);
			if (m_EncryptedKey != null || !string.IsNullOrEmpty(KeyName))
			{
				XmlElement keyInfo = Add(data, SBXMLCore.XmlCanon.DsigNs, "KeyInfo");
				if (!string.IsNullOrEmpty(KeyName))
					Add(keyInfo, SBXMLCore.XmlCanon.DsigNs, "KeyName").InnerText = KeyName;
				if (m_EncryptedKey != null)
				{
					XmlElement key = Add(keyInfo, EncNs, "EncryptedKey");
					Add(key, EncNs, "EncryptionMethod").SetAttribute("Algorithm", KeyAlgorithm);
					X509Certificate2 cert = ((TElXMLKeyInfoX509Data)KeyEncryptionKeyData).Certificate.Certificate;
					Add(Add(Add(key, SBXMLCore.XmlCanon.DsigNs, "KeyInfo"), SBXMLCore.XmlCanon.DsigNs, "X509Data"), SBXMLCore.XmlCanon.DsigNs, "X509Certificate").InnerText = Convert.ToBase64String(cert.RawData);
					Add(Add(key, EncNs, "CipherData"), EncNs, "CipherValue").InnerText = Convert.ToBase64String(m_EncryptedKey);
				}
			}
			Add(Add(data, EncNs, "CipherData"), EncNs, "CipherValue").InnerText = Convert.ToBase64String(m_CipherValue);
			if (EncryptedDataType == 1)
			{
				while (m_Source.FirstChild != null)
					m_Source.RemoveChild(m_Source.FirstChild);
				m_Source.AppendChild(data);
			}
			else if (m_Source.ParentNode != null)
				m_Source.ParentNode.ReplaceChild(data, m_Source);
			return TElXMLDOMNode.Wrap(data);
		}

		private static XmlElement Add(XmlElement parent, string ns, string name)
		{
			XmlElement e = parent.OwnerDocument.CreateElement(name, ns);
			parent.AppendChild(e);
			return e;
		}
	}
}
