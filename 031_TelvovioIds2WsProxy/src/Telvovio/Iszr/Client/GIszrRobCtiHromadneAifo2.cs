/*
 * Maps the binding method onto the inherited Call, sending the request under
 * "IszrRobCtiHromadneAifo2" and returning Call's result.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiHromadneAifo2.
	/// </summary>
	public class GIszrRobCtiHromadneAifo2 : GIszrClient, IszrRobCtiHromadneAifo2Binding
	{
		public GIszrRobCtiHromadneAifo2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobCtiHromadneAifo2ResponseType IszrRobCtiHromadneAifo2(RobCtiHromadneAifo2Type parametry)
		{
			// Neither the request nor the response is inspected or altered here.
			return Call<RobCtiHromadneAifo2Type, RobCtiHromadneAifo2ResponseType>("IszrRobCtiHromadneAifo2", parametry);
		}
	}
}
