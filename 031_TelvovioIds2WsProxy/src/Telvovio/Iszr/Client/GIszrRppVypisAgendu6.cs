/*
 * Delegates to the inherited Call as operation "IszrRppVypisAgendu6" and returns the response it
 * yields.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRppVypisAgendu6.
	/// </summary>
	public class GIszrRppVypisAgendu6 : GIszrClient, IszrRppVypisAgendu6Binding
	{
		public GIszrRppVypisAgendu6(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RppVypisAgendu6ResponseType IszrRppVypisAgendu6(RppVypisAgendu6Type parametry)
		{
			// The generic arguments select the request type and the response type.
			return Call<RppVypisAgendu6Type, RppVypisAgendu6ResponseType>("IszrRppVypisAgendu6", parametry);
		}
	}
}
