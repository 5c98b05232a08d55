using System;
using Telvovio.Security.Service;

namespace Telvovio.Support.SignVerify
{
	/// <summary>Whether the issuer (by thumbprint) is a trusted authority; isInEuTrustedList tells whether the EU trusted list says so.</summary>
	public delegate bool IsAuthorityTrustedDelegate(string issuerThumbprint, out bool isInEuTrustedList);

	/// <summary>Further OCSP addresses for the certificates of the issuer (by thumbprint).</summary>
	public delegate string[] GetAdditionalOcspUrlsDelegate(string issuerThumbprint);

	/// <summary>The CRL of the issuer (by thumbprint) to verify at the verification time a certificate valid to certValidTo.</summary>
	public delegate GCRL GetCrlForVerifDelegate(string issuerThumbprint, DateTime verifyToTime, DateTime certValidTo);

	/// <summary>A moment the signature can be verified to (insert time, time-stamp, signing time …) of the signature with the signing time.</summary>
	[Serializable]
	public class GSignatureCrucialTime
	{
		public DateTime CrucialTime { get; set; }

		public GVerifiedToTimeType CrucialTimeType { get; set; }

		public DateTime SigningTime { get; set; }
	}
}
