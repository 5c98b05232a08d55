/*
 * Sends IszrEopCtiAifo requests through GIszrClient.Call and returns its typed reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEopCtiAifo.
	/// </summary>
	public class GIszrEopCtiAifo : GIszrClient, IszrEopCtiAifoBinding
	{
		public GIszrEopCtiAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Faults and failed HTTP calls surface as GException.
		/// </summary>
		public EopCtiAifoResponseType IszrEopCtiAifo(EopCtiAifoType parametry)
		{
			return Call<EopCtiAifoType, EopCtiAifoResponseType>("IszrEopCtiAifo", parametry);
		}
	}
}
