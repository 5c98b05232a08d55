/*
 * Declares the TOTP key service as request/response pairs: Read loads the key properties, and each
 * key action takes a GServiceActionRequest and returns a GServiceActionResponse. All of them use
 * the same GTotpPropertiesDto, so one DTO shape carries the key state for reading and for every
 * action.
 */
namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Správa TOTP klíče přihlášeného uživatele (GManageTotp na serveru).
	/// </summary>
	[ActivatedObject("Telvovio.General.ApplicationServer.GManageTotp")]
	public interface IGManageTotp : IGAppLogic
	{
		GServiceReadResponse<GTotpPropertiesDto> Read(GServiceReadRequest<GTotpPropertiesDto> request);
		GServiceActionResponse<GTotpPropertiesDto> ViewKey(GServiceActionRequest<GTotpPropertiesDto> request);
		GServiceActionResponse<GTotpPropertiesDto> EnableKey(GServiceActionRequest<GTotpPropertiesDto> request);
		GServiceActionResponse<GTotpPropertiesDto> DisableKey(GServiceActionRequest<GTotpPropertiesDto> request);
		GServiceActionResponse<GTotpPropertiesDto> CreateKey(GServiceActionRequest<GTotpPropertiesDto> request);
		GServiceActionResponse<GTotpPropertiesDto> DeleteKey(GServiceActionRequest<GTotpPropertiesDto> request);
	}
}
