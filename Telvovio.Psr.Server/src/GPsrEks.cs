/*
 * Forwards eDesk requests to the portal. Each public method unwraps the DTO in rq.Data.UPsrRequest
 * and calls one IEKSService operation on a channel obtained from GPsrConfigurationFactory for the
 * Psr.EksUrl setting. It then wraps the service's return value as UPsrResponse in a successful
 * result. No state is kept between calls, and a channel is requested afresh for every operation.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefEKSService;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// The eDesk (EKS) of the portal: the mailbox's messages and folders, through 039's IEKSService (appSetting Psr.EksUrl);
	/// the members of IGPsrEks that 057 calls.
	/// </summary>
	public class GPsrEks : GAppLogic
	{
		private static IEKSService Eks()
		{
			return GPsrConfigurationFactory.CreateChannel<IEKSService>("Psr.EksUrl");
		}

		/// <summary>
		/// Every reply passes through here, so a service call that returns normally is always
		/// reported as success.
		/// </summary>
		private static GServiceActionResponse<GPsrResponseDto<T>> Odpoved<T>(T data)
		{
			return GOperationResult.Success(new GPsrResponseDto<T> { UPsrResponse = data });
		}

		public GServiceActionResponse<GPsrResponseDto<Message>> GetMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageDto>> rq)
		{
			return Odpoved(Eks().GetMessage(rq.Data.UPsrRequest.IdMessage));
		}

		public GServiceActionResponse<GPsrResponseDto<ArrayResultOfFolder3PnOaN_Pm>> GetFolders(GServiceActionRequest<GPsrRequestBaseDto> rq)
		{
			return Odpoved(Eks().GetFolders());
		}

		public GServiceActionResponse<GPsrResponseDto<ArrayResultOfMessage3PnOaN_Pm>> GetMessagesByFilter(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesByFilterDto>> rq)
		{
			var r = rq.Data.UPsrRequest;
			// Count and StartIndex page through the messages that match Filter.
			return Odpoved(Eks().GetMessagesByFilter(r.Filter, r.Count, r.StartIndex));
		}

		public GServiceActionResponse<GPsrResponseDto<object>> MoveMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksMoveMessageDto>> rq)
		{
			var r = rq.Data.UPsrRequest;
			Eks().MoveMessage(r.IdMessage, (int)r.CiloveIdFolder);
			// The move returns nothing, so the response carries null data.
			return Odpoved<object>(null);
		}

		public GServiceActionResponse<GPsrResponseDto<bool>> DeleteMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksDeleteMessageDto>> rq)
		{
			return Odpoved(Eks().DeleteMessage(rq.Data.UPsrRequest.IdMessage));
		}
	}
}
