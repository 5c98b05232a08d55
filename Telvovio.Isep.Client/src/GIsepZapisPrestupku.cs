/*
 * Sends a ZapisPrestupku request through the inherited Call. Call receives the operation name, the
 * request itself and a delegate that calls IsepZapisPrestupku on the service it supplies.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// Client of the ISEP operation ZapisPrestupku.
	/// </summary>
	public class GIsepZapisPrestupku : GIsepClient, IGIsepZapisPrestupkuBinding
	{
		public GIsepZapisPrestupku(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZapisPrestupkuVystupType IsepZapisPrestupku(ZapisPrestupkuVstupType parametry)
		{
			return Call("ZapisPrestupku", parametry, service => service.IsepZapisPrestupku(parametry));
		}
	}
}
