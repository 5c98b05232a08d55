// Stand-in for SecureBlackbox for .NET: namespaces that 041's CAdES/PAdES/CRL/OCSP core names in its usings
// (SBCore, SBBufferUtils, SBConverter, SBHashTable, SBTSP, SBWinCertStorage, SBCertValid, SBXMLSig, SBXMLEnc,
// SBXMLDefs, SBAuthenticodeSign, SBASN1, SBDC*). Only what the code calls; members that no job of this
// issue runs through throw NotSupportedException("not in the SecureBlackbox stand-in").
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
