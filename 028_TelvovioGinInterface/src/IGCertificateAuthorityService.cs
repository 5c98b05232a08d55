/*
 * Declares read and list for certificate authority records, plus three enums for device state,
 * certificate state and crypto provider. Each enum member has an implicit value counted from zero
 * in declaration order.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Security.Service;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Ok is 0 and Invalid is 4, so reordering or inserting members changes these numbers.
	/// </summary>
	public enum GCertificateAuthorityDeviceStateEnum
	{
		Ok,
		NoConnection,
		DeviceUnused,
		DeviceInUse,
		Invalid,
	}

	public enum GCertificateAuthorityCertificateStateEnum
	{
		Ok,
		Expired,
		Revoked,
	}

	public enum GCertificateAuthorityCryptoProviderEnum
	{
		AcedrvKk9W4E,
		AcedrvSmsk9W4E,
		BbPkcsProvider901,
		TelvovioCards,
		TelvovioCardsGeneric,
		TelvovioSslyprk9W4E,
		IaiPKCS11Provider,
		SzrPKCS11Provider,
		UcwebCr,
		UcwebPkiCard,
	}

	[ActivatedObject("Telvovio.Gin.Server.GCertificateAuthorityService")]
	[GInternalService(BusinessObject = "CertificateAuthority", Name = "CertificateAuthority")]
	public interface IGCertificateAuthorityService : IGAppLogic
	{
		GServiceReadResponse<GCertificateAuthorityDto> Read(GServiceReadRequest<GCertificateAuthorityDto> rq);

		/// <summary>
		/// Filters by an enum, unlike Read, which takes the dto itself.
		/// </summary>
		GServiceListResponse<GCertificateAuthorityDto> List(GServiceListRequest<GCertificateAuthorityFilterEnum> rq);
	}
}
