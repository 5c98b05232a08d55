/*
 * Forwards a ZruseniPrestupku request through the inherited Call. Call receives the operation
 * name, the request as given and a delegate that calls IsepZruseniPrestupku on the service passed
 * to it.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// Client of the ISEP operation ZruseniPrestupku.
	/// </summary>
	public class GIsepZruseniPrestupku : GIsepClient, IGIsepZruseniPrestupkuBinding
	{
		public GIsepZruseniPrestupku(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZruseniPrestupkuVystupType IsepZruseniPrestupku(ZruseniPrestupkuVstupType parametry)
		{
			return Call("ZruseniPrestupku", parametry, service => service.IsepZruseniPrestupku(parametry));
		}
	}
}
