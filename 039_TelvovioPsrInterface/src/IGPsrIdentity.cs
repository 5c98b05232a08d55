/*
 * Declares the identity service contract: nine operations, each pairing a request type from
 * UPVSRefIdentityService with its matching response type, both carried in the common PSR request
 * and response wrappers.
 */
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Psr.Interface.UPVSRefIdentityService;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrIdentity")]
	[GInternalService(Name = "PsrIdentity")]
	public interface IGPsrIdentity : IGAppLogic
	{
		/// <summary>
		/// The request wrapper's type argument is the external service's own request type, so
		/// callers build a GetIdentityRequest directly rather than a local DTO.
		/// </summary>
		GServiceActionResponse<GPsrResponseDto<GetIdentityResponse>> GetIdentity(GServiceActionRequest<GPsrRequestDto<GetIdentityRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<GetDelegationDetailResponse>> GetDelegationDetail(GServiceActionRequest<GPsrRequestDto<GetDelegationDetailRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<GetDelegationsResponse>> GetDelegations(GServiceActionRequest<GPsrRequestDto<GetDelegationsRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<GetCurrentDelegationResponse>> GetCurrentDelegation(GServiceActionRequest<GPsrRequestDto<GetCurrentDelegationRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<GetRolesForIdentityResponse>> GetRolesForIdentity(GServiceActionRequest<GPsrRequestDto<GetRolesForIdentityRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<IsIdentityInRoleResponse>> IsIdentityInRole(GServiceActionRequest<GPsrRequestDto<IsIdentityInRoleRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<GetEdeskInfoResponse>> GetEdeskInfo(GServiceActionRequest<GPsrRequestDto<GetEdeskInfoRequest>> rq);
		GServiceActionResponse<GPsrResponseDto<GetEdeskHistoryResponse>> GetEdeskHistory(GServiceActionRequest<GPsrRequestDto<GetEdeskHistoryRequest>> rq);
		/// <summary>
		/// GetEdeskInfo2 sits beside GetEdeskInfo with its own request and response types, so the
		/// two cannot be swapped for one another at compile time.
		/// </summary>
		GServiceActionResponse<GPsrResponseDto<GetEdeskInfo2Response>> GetEdeskInfo2(GServiceActionRequest<GPsrRequestDto<GetEdeskInfo2Request>> rq);
	}
}
