/*
 * Declares one parameterless void operation, so any outcome can surface only through side effects
 * or exceptions.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Psr.Interface
{
	[ActivatedObject("Telvovio.Psr.Server.GPsrVyvojTest")]
	public interface IGPsrVyvojTest : IGAppLogic
	{
		void SpustitTest();
	}
}
