using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;
using Telvovio.Psr.Interface.UPVSRefCepService;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// The signature service (CEP) of the portal's service bus: one CallService with the service class and its request
	/// object, through 039's IServiceBus (appSetting Psr.CepUrl).
	/// </summary>
	public class GPsrCep : GAppLogic
	{
		private static IServiceBus Bus()
		{
			return GPsrConfigurationFactory.CreateChannel<IServiceBus>("Psr.CepUrl");
		}

		public GServiceActionResponse<GPsrResponseDto<object>> CallService(GServiceActionRequest<GPsrRequestDto<GPsrCepCallServiceDto>> rq)
		{
			var volani = rq.Data.UPsrRequest;
			Log.Debug("GPsrCep.CallService {0}", volani.ServiceClass);
			object odpoved = Bus().CallService(volani.ServiceClass, volani.CepRequest);
			return GOperationResult.Success(new GPsrResponseDto<object> { UPsrResponse = odpoved });
		}
	}
}
