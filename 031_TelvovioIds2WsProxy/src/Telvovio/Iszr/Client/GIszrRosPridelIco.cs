/*
 * Implements the binding by calling the inherited Call with "IszrRosPridelIco" and the caller's
 * request, returning the result directly.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosPridelIco.
	/// </summary>
	public class GIszrRosPridelIco : GIszrClient, IszrRosPridelIcoBinding
	{
		public GIszrRosPridelIco(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosPridelIcoResponseType IszrRosPridelIco(RosPridelIcoType parametry)
		{
			// Any failure raised by Call propagates to the caller.
			return Call<RosPridelIcoType, RosPridelIcoResponseType>("IszrRosPridelIco", parametry);
		}
	}
}
