/*
 * Forwards RobCtiAifo2Type requests to the inherited Call under "IszrRobCtiAifo2", separately from
 * the client for "IszrRobCtiAifo".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiAifo2.
	/// </summary>
	public class GIszrRobCtiAifo2 : GIszrClient, IszrRobCtiAifo2Binding
	{
		public GIszrRobCtiAifo2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobCtiAifo2ResponseType IszrRobCtiAifo2(RobCtiAifo2Type parametry)
		{
			// Apart from the two types, the name string is the only value that differs between
			// operations.
			return Call<RobCtiAifo2Type, RobCtiAifo2ResponseType>("IszrRobCtiAifo2", parametry);
		}
	}
}
