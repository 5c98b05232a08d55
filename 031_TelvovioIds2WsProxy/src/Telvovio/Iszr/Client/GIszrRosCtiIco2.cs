/*
 * Routes one request through the inherited Call as operation "IszrRosCtiIco2" and returns Call's
 * response unaltered.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosCtiIco2.
	/// </summary>
	public class GIszrRosCtiIco2 : GIszrClient, IszrRosCtiIco2Binding
	{
		public GIszrRosCtiIco2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosCtiIco2ResponseType IszrRosCtiIco2(RosCtiIco2Type parametry)
		{
			// Exceptions from Call are not caught here.
			return Call<RosCtiIco2Type, RosCtiIco2ResponseType>("IszrRosCtiIco2", parametry);
		}
	}
}
