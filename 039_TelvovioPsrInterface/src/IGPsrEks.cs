/*
 * Declares the contract for reading and managing messages and folders through types from
 * UPVSRefEKSService; each call wraps its parameters in a GPsrRequestDto inside a
 * GServiceActionRequest and gets its result back in a GPsrResponseDto inside a
 * GServiceActionResponse.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.ServiceModel;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrEks")]
	[GInternalService(Name="PsrEKS")]
	public interface IGPsrEks : IGAppLogic
	{
		//===================================DATAZPRÁVY===============================
		GServiceActionResponse<GPsrResponseDto<UPVSRefEKSService.Message>> GetMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageDto>> rq);
		GServiceActionResponse<GPsrResponseDto<UPVSRefEKSService.ArrayResultOfMessage3PnOaN_Pm>> GetMessages(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesDto>> rq);
		GServiceActionResponse<GPsrResponseDto<UPVSRefEKSService.Message>> GetMessageByMessageId(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageByMessageIdDto>> rq);
		/// <summary>
		/// GetFolders takes only GPsrRequestBaseDto, making it the one method here with no
		/// operation-specific parameter object.
		/// </summary>
		GServiceActionResponse<GPsrResponseDto<UPVSRefEKSService.ArrayResultOfFolder3PnOaN_Pm>> GetFolders(GServiceActionRequest<GPsrRequestBaseDto> rq);
		GServiceActionResponse<GPsrResponseDto<UPVSRefEKSService.ArrayResultOfMessage3PnOaN_Pm>> GetMessagesByFilter(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesByFilterDto>> rq);
		/// <summary>
		/// MoveMessage returns a payload typed only as object, while DeleteMessage reports a bool.
		/// </summary>
		GServiceActionResponse<GPsrResponseDto<object>> MoveMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksMoveMessageDto>> rq);
		GServiceActionResponse<GPsrResponseDto<bool>> DeleteMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksDeleteMessageDto>> rq);
	}
}
