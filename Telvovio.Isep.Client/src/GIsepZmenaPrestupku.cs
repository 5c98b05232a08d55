/*
 * Forwards a ZmenaPrestupku request through the inherited Call. Call receives the operation name,
 * the request and a delegate that runs IsepZmenaPrestupku on the service passed to it.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// Client of the ISEP operation ZmenaPrestupku.
	/// </summary>
	public class GIsepZmenaPrestupku : GIsepClient, IGIsepZmenaPrestupkuBinding
	{
		public GIsepZmenaPrestupku(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZmenaPrestupkuVystupType IsepZmenaPrestupku(ZmenaPrestupkuVstupType parametry)
		{
			return Call("ZmenaPrestupku", parametry, service => service.IsepZmenaPrestupku(parametry));
		}
	}
}
