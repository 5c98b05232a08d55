/*
 * Sends one request object, whatever it contains, through the inherited Call as operation
 * "IszrRobCtiHromadneAifo" and returns the typed result.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiHromadneAifo.
	/// </summary>
	public class GIszrRobCtiHromadneAifo : GIszrClient, IszrRobCtiHromadneAifoBinding
	{
		/// <summary>
		/// Holds no fields, and the user process is handed only to the base constructor.
		/// </summary>
		public GIszrRobCtiHromadneAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobCtiHromadneAifoResponseType IszrRobCtiHromadneAifo(RobCtiHromadneAifoType parametry)
		{
			return Call<RobCtiHromadneAifoType, RobCtiHromadneAifoResponseType>("IszrRobCtiHromadneAifo", parametry);
		}
	}
}
