/*
 * Declares two enums with the same three values for how a signature file is laid out, and an
 * interface that signs a byte array with a GCert.
 */
using Telvovio.Support.Security;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Support.Security
{
	public enum SignatureFileTypeEnum
	{
		Unknown = 0,
		DetachedSignature = 1,
		EnvelopedSignedDocument = 2
	}

	public enum SignatureFileTypeEnumX
	{
		Unknown = 0,
		DetachedSignature = 1,
		EnvelopedSignedDocument = 2
	}
}

namespace Telvovio.Support.Security.SignAdnCrypt
{
	/// <summary>
	/// Summary description for IGSignatureSupport.
	/// </summary>
	public interface IGSignatureSupport
	{
		byte[] SignEnveloped( byte[] data, GCert certificate );
		/// <summary>
		/// Adds silent and bincludechain flags.
		/// </summary>
		byte[] SignEnveloped( byte[] data, GCert certificate, bool silent, bool bincludechain );
	}
}
