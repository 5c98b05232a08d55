/*
 * Forwards RosCtiAifo2Type requests through the inherited Call under the name "IszrRosCtiAifo2"
 * and returns the result as given.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosCtiAifo2.
	/// </summary>
	public class GIszrRosCtiAifo2 : GIszrClient, IszrRosCtiAifo2Binding
	{
		public GIszrRosCtiAifo2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosCtiAifo2ResponseType IszrRosCtiAifo2(RosCtiAifo2Type parametry)
		{
			// The request is passed on without any check in this method.
			return Call<RosCtiAifo2Type, RosCtiAifo2ResponseType>("IszrRosCtiAifo2", parametry);
		}
	}
}
