/*
 * Sends one OpisPrestupku request to the register by handing the base class's Call the operation
 * name, the request and a delegate that invokes the matching service method.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Interface;

namespace Telvovio.Isep.Client
{
	/// <summary>
	/// Client of the ISEP operation OpisPrestupku.
	/// </summary>
	public class GIsepOpisPrestupku : GIsepClient, IGIsepOpisPrestupkuBinding
	{
		public GIsepOpisPrestupku(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public OpisPrestupkuVystupType IsepOpisPrestupku(OpisPrestupkuVstupType parametry)
		{
			return Call("OpisPrestupku", parametry, service => service.IsepOpisPrestupku(parametry));
		}
	}
}
