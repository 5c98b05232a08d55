/*
 * Declares one boolean query; unlike the other interfaces here, it does not extend IGAppLogic.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrUtils")]
	public interface IGPsrUtils
	{
		bool IsSendByEDeskAllowed();
	}
}
