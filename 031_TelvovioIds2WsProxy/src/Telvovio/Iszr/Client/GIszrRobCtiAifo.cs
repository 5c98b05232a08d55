/*
 * Delegates its single operation to the inherited Call, keyed by the name "IszrRobCtiAifo".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiAifo.
	/// </summary>
	public class GIszrRobCtiAifo : GIszrClient, IszrRobCtiAifoBinding
	{
		public GIszrRobCtiAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobCtiAifoResponseType IszrRobCtiAifo(RobCtiAifoType parametry)
		{
			// Returns Call's result unchanged, and any exception from Call propagates because
			// nothing is caught here.
			return Call<RobCtiAifoType, RobCtiAifoResponseType>("IszrRobCtiAifo", parametry);
		}
	}
}
