/*
 * Sends the request via the inherited Call under "IszrRosCtiSeznamIco2" and returns the typed
 * response it gets back.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosCtiSeznamIco2.
	/// </summary>
	public class GIszrRosCtiSeznamIco2 : GIszrClient, IszrRosCtiSeznamIco2Binding
	{
		public GIszrRosCtiSeznamIco2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosCtiSeznamIco2ResponseType IszrRosCtiSeznamIco2(RosCtiSeznamIco2Type parametry)
		{
			// Nothing here reads or changes the request or the response.
			return Call<RosCtiSeznamIco2Type, RosCtiSeznamIco2ResponseType>("IszrRosCtiSeznamIco2", parametry);
		}
	}
}
