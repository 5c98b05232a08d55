// Stand-in for SecureBlackbox for .NET: namespaces that 041's CAdES/PAdES/CRL/OCSP core names in its usings
// (SBCore, SBBufferUtils, SBConverter, SBHashTable, SBTSP, SBWinCertStorage, SBCertValid, SBXMLSig, SBXMLEnc,
// SBXMLDefs, SBAuthenticodeSign, SBASN1, SBDC*, and the ASiC/XML/PKCS7/revocation namespaces 041, 049 and 069 name). Only what the code calls; members that the code names but
// none of its jobs runs through throw NotSupportedException("not in the SecureBlackbox stand-in").
// No licensing: the runtime licence key the code sets is only stored (SBUtils).
namespace SBCore { internal static class __Marker { } }
namespace SBConverter { internal static class __Marker { } }
namespace SBHashTable { internal static class __Marker { } }
namespace SBTSP { internal static class __Marker { } }
namespace SBCertValid { internal static class __Marker { } }
namespace SBXMLSig { internal static class __Marker { } }
namespace SBXMLEnc { internal static class __Marker { } }
namespace SBXMLDefs { internal static class __Marker { } }
namespace SBAuthenticodeSign { internal static class __Marker { } }
namespace SBASN1 { internal static class __Marker { } }
namespace SBOCSP { internal static class __Marker { } }
namespace SBASiCContainer { internal static class __Marker { } }
namespace SBArcZip { internal static class __Marker { } }
namespace SBAttributes { internal static class __Marker { } }
namespace SBAuthenticode { internal static class __Marker { } }
namespace SBCAdESChecker { internal static class __Marker { } }
namespace SBCMSCertificateRefs { internal static class __Marker { } }
namespace SBCMSStructures { internal static class __Marker { } }
namespace SBCertRetriever { internal static class __Marker { } }
namespace SBCertStorage { internal static class __Marker { } }
namespace SBClient { internal static class __Marker { } }
namespace SBCustomCrypto { internal static class __Marker { } }
namespace SBCustomRequest { internal static class __Marker { } }
namespace SBCustomTSVerifier { internal static class __Marker { } }
namespace SBDCCMSOID { internal static class __Marker { } }
namespace SBDataCoding { internal static class __Marker { } }
namespace SBHTTPSharedTypes { internal static class __Marker { } }
namespace SBMessages { internal static class __Marker { } }
namespace SBPDFExtensions { internal static class __Marker { } }
namespace SBPDFObjects { internal static class __Marker { } }
namespace SBPGPKeys { internal static class __Marker { } }
namespace SBPKCS7 { internal static class __Marker { } }
namespace SBPKCS7_2 { internal static class __Marker { } }
namespace SBPKIText { internal static class __Marker { } }
namespace SBRSA { internal static class __Marker { } }
namespace SBRevocationCommon { internal static class __Marker { } }
namespace SBRevocationIdentifier { internal static class __Marker { } }
namespace SBRevocationInfo { internal static class __Marker { } }
namespace SBSMIMESignatures { internal static class __Marker { } }
namespace SBSignService { internal static class __Marker { } }
namespace SBXMLCore { internal static class __Marker { } }
namespace SBXMLSec { internal static class __Marker { } }
namespace SBXMLTransform
{
	/// <summary>SecureBlackbox's canonicalization transform: the XML bytes canonicalized by the method its URI names
	/// (inclusive or exclusive C14N, with or without comments), on System.Security.Cryptography.Xml.</summary>
	public partial class TElXMLC14NTransform
	{
		public string TransformAlgorithmURI { get; set; } = System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NTransformUrl;
		public byte[] TransformedData { get; private set; }
		public void TransformData(byte[] data)
		{
			string uri = TransformAlgorithmURI;
			System.Security.Cryptography.Xml.Transform t;
			if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigC14NTransform(false);
			else if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NWithCommentsTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigC14NTransform(true);
			else if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(false);
			else if (uri == System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NWithCommentsTransformUrl) t = new System.Security.Cryptography.Xml.XmlDsigExcC14NTransform(true);
			else throw new System.NotSupportedException("Unknown canonicalization method: " + uri);
			var doc = new System.Xml.XmlDocument { PreserveWhitespace = true };
			using (var ms = new System.IO.MemoryStream(data)) doc.Load(ms);
			t.LoadInput(doc);
			using (var o = (System.IO.Stream)t.GetOutput(typeof(System.IO.Stream)))
			using (var r = new System.IO.MemoryStream()) { o.CopyTo(r); TransformedData = r.ToArray(); }
		}
	}
}

namespace SBBufferUtils
{
	public static class __Global
	{
		// SecureBlackbox's BinaryToString: the bytes as upper-case hex digits.
		public static string BinaryToString(byte[] buffer)
		{
			if (buffer == null) return "";
			var sb = new System.Text.StringBuilder(buffer.Length * 2);
			foreach (byte b in buffer) sb.Append(b.ToString("X2"));
			return sb.ToString();
		}

		public static byte[] CloneArray(byte[] buffer, int startIndex, int count)
		{
			byte[] result = new byte[count];
			System.Array.Copy(buffer, startIndex, result, 0, count);
			return result;
		}
	}
}
