using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefEKSService;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// The eDesk (EKS) of the portal: the mailbox's messages and folders, through 039's IEKSService (appSetting Psr.EksUrl).
	/// </summary>
	public class GPsrEks : GAppLogic, IGPsrEks
	{
		protected virtual IEKSService Eks(GPsrRequestBaseDto rq)
		{
			return GPsrConfigurationFactory.CreateChannel<IEKSService>("Psr.EksUrl");
		}

		private static GServiceActionResponse<GPsrResponseDto<T>> Odpoved<T>(T data)
		{
			return GOperationResult.Success(new GPsrResponseDto<T> { UPsrResponse = data });
		}

		public GServiceActionResponse<GPsrResponseDto<Message>> GetMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageDto>> rq)
		{
			return Odpoved(Eks(rq.Data).GetMessage(rq.Data.UPsrRequest.IdMessage));
		}

		public GServiceActionResponse<GPsrResponseDto<ArrayResultOfMessage3PnOaN_Pm>> GetMessages(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesDto>> rq)
		{
			throw new NotSupportedException("GetMessages: the request carries no folder; use GetMessagesByFilter.");
		}

		public GServiceActionResponse<GPsrResponseDto<Message>> GetMessageByMessageId(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessageByMessageIdDto>> rq)
		{
			throw new NotSupportedException("GetMessageByMessageId: the request carries no message id.");
		}

		public GServiceActionResponse<GPsrResponseDto<ArrayResultOfFolder3PnOaN_Pm>> GetFolders(GServiceActionRequest<GPsrRequestBaseDto> rq)
		{
			return Odpoved(Eks(rq.Data).GetFolders());
		}

		public GServiceActionResponse<GPsrResponseDto<ArrayResultOfMessage3PnOaN_Pm>> GetMessagesByFilter(GServiceActionRequest<GPsrRequestDto<GPsrEksGetMessagesByFilterDto>> rq)
		{
			var r = rq.Data.UPsrRequest;
			return Odpoved(Eks(rq.Data).GetMessagesByFilter(r.Filter, r.Count, r.StartIndex));
		}

		public GServiceActionResponse<GPsrResponseDto<object>> MoveMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksMoveMessageDto>> rq)
		{
			var r = rq.Data.UPsrRequest;
			Eks(rq.Data).MoveMessage(r.IdMessage, (int)r.CiloveIdFolder);
			return Odpoved<object>(null);
		}

		public GServiceActionResponse<GPsrResponseDto<bool>> DeleteMessage(GServiceActionRequest<GPsrRequestDto<GPsrEksDeleteMessageDto>> rq)
		{
			return Odpoved(Eks(rq.Data).DeleteMessage(rq.Data.UPsrRequest.IdMessage));
		}
	}
}
