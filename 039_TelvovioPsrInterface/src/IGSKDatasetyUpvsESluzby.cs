/*
 * Declares two lookups that return GSKDatasetyUpvsESluzbyResponse: one by a URI alone, the other
 * by a URI plus idFormu and verzeFormu, all passed as GString.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GSKDatasetyUpvsESluzby")]
	[GInternalService(Name = "PsrDatasetyUpvsESluzby")]
	public interface IGSKDatasetyUpvsESluzby : IGAppLogic
	{
		GServiceActionResponse<GSKDatasetyUpvsESluzbyResponse> ListPodleUri(GString uri);
		GServiceActionResponse<GSKDatasetyUpvsESluzbyResponse> ZkontrolujZdaOVMPodporujeTentoFormular(GString uri, GString idFormu, GString verzeFormu);
	}
}
