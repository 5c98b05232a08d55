/*
 * Sends the request through the inherited Call as "IszrRosZmenOsobu2" and returns the typed
 * response, adding no logic of its own.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosZmenOsobu2.
	/// </summary>
	public class GIszrRosZmenOsobu2 : GIszrClient, IszrRosZmenOsobu2Binding
	{
		public GIszrRosZmenOsobu2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosZmenOsobu2ResponseType IszrRosZmenOsobu2(RosZmenOsobu2Type parametry)
		{
			// Failures from Call are not caught or wrapped here.
			return Call<RosZmenOsobu2Type, RosZmenOsobu2ResponseType>("IszrRosZmenOsobu2", parametry);
		}
	}
}
