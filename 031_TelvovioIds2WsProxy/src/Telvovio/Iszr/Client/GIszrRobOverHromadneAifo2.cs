/*
 * Implements its binding by forwarding the request to the inherited Call under
 * "IszrRobOverHromadneAifo2", and the class holds nothing of its own.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobOverHromadneAifo2.
	/// </summary>
	public class GIszrRobOverHromadneAifo2 : GIszrClient, IszrRobOverHromadneAifo2Binding
	{
		public GIszrRobOverHromadneAifo2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobOverHromadneAifo2ResponseType IszrRobOverHromadneAifo2(RobOverHromadneAifo2Type parametry)
		{
			// There is no try block here, so failures from Call reach the caller unchanged.
			return Call<RobOverHromadneAifo2Type, RobOverHromadneAifo2ResponseType>("IszrRobOverHromadneAifo2", parametry);
		}
	}
}
