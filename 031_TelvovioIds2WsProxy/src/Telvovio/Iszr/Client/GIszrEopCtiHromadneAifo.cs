/*
 * Implements IszrEopCtiHromadneAifoBinding by forwarding to GIszrClient.Call under the same
 * operation name.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEopCtiHromadneAifo.
	/// </summary>
	public class GIszrEopCtiHromadneAifo : GIszrClient, IszrEopCtiHromadneAifoBinding
	{
		public GIszrEopCtiHromadneAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The operation name is appended to WS_UrlBase to form the target address.
		/// </summary>
		public EopCtiHromadneAifoResponseType IszrEopCtiHromadneAifo(EopCtiHromadneAifoType parametry)
		{
			return Call<EopCtiHromadneAifoType, EopCtiHromadneAifoResponseType>("IszrEopCtiHromadneAifo", parametry);
		}
	}
}
