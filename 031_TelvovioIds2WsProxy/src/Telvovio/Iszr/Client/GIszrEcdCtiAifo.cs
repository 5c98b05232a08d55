/*
 * Forwards IszrEcdCtiAifo requests to GIszrClient.Call and returns the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEcdCtiAifo.
	/// </summary>
	public class GIszrEcdCtiAifo : GIszrClient, IszrEcdCtiAifoBinding
	{
		public GIszrEcdCtiAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Requires SetConfig first; faults and HTTP errors become GException.
		/// </summary>
		public EcdCtiAifoResponseType IszrEcdCtiAifo(EcdCtiAifoType parametry)
		{
			return Call<EcdCtiAifoType, EcdCtiAifoResponseType>("IszrEcdCtiAifo", parametry);
		}
	}
}
