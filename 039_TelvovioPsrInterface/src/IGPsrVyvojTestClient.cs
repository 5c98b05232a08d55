/*
 * Returns objects typed by service interfaces from the imported UPVSRef namespaces, plus a generic
 * method that yields a client of any requested type for an address string.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Psr.Interface.UPVSRefCepService;
using Telvovio.Psr.Interface.UPVSRefEFormService;
using Telvovio.Psr.Interface.UPVSRefEKSService;
using Telvovio.Psr.Interface.UPVSRefIdentityService;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrVyvojTestClient")]
	public interface IGPsrVyvojTestClient : IGAppLogic
	{
		IEKSService GetEksClient();
		UPVSRefEFormService.IServiceBus GetEFormClient();
		UPVSRefCepService.IServiceBus GetCepClient();
		IdentityServices GetGetIdentityClient();
		T GetClient<T>(string Adress);
	}
}
