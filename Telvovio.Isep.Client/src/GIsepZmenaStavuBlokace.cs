/*
 * Forwards a ZmenaStavuBlokace request through the inherited Call. Call receives the operation
 * name, the unchanged request and a delegate that runs IsepZmenaStavuBlokace on the service it
 * hands in.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// Client of the ISEP operation ZmenaStavuBlokace.
	/// </summary>
	public class GIsepZmenaStavuBlokace : GIsepClient, IGIsepZmenaStavuBlokaceBinding
	{
		public GIsepZmenaStavuBlokace(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZmenaStavuBlokaceVystupType IsepZmenaStavuBlokace(ZmenaStavuBlokaceVstupType parametry)
		{
			return Call("ZmenaStavuBlokace", parametry, service => service.IsepZmenaStavuBlokace(parametry));
		}
	}
}
