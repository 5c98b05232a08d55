/*
 * Passes an SKTalk message from the request to the portal's G2G Receive, on a channel obtained for
 * Psr.G2GUrl. It logs the integer result and returns it as G2GResponse.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefG2GService;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// Sending of SKTalk messages to the portal (G2G IService.Receive, appSetting Psr.G2GUrl); 0 is accepted.
	/// </summary>
	public class GPsrG2G : GAppLogic, IGPsrG2G
	{
		private static IService G2G()
		{
			return GPsrConfigurationFactory.CreateChannel<IService>("Psr.G2GUrl");
		}

		public GServiceActionResponse<GPsrResponseDto<GPsrG2GResponseDto>> Receive(GServiceActionRequest<GPsrRequestDto<SKTalkMessage>> rq)
		{
			int vysledek = G2G().Receive(rq.Data.UPsrRequest);
			Log.Debug("GPsrG2G.Receive -> {0}", vysledek);
			// Any result, zero or not, is wrapped as success, so the caller decides from
			// G2GResponse.
			return GOperationResult.Success(new GPsrResponseDto<GPsrG2GResponseDto> { UPsrResponse = new GPsrG2GResponseDto { G2GResponse = vysledek } });
		}
	}
}
