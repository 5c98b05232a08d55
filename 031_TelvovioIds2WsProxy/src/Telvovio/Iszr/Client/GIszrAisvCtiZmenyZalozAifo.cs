/*
 * Implements IszrAisvCtiZmenyZalozAifoBinding by passing requests to GIszrClient.Call under the
 * same operation name.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvCtiZmenyZalozAifo.
	/// </summary>
	public class GIszrAisvCtiZmenyZalozAifo : GIszrClient, IszrAisvCtiZmenyZalozAifoBinding
	{
		public GIszrAisvCtiZmenyZalozAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The client certificate, proxy and timeout all come from the configuration given to
		/// SetConfig.
		/// </summary>
		public AisvCtiZmenyZalozAifoResponseType IszrAisvCtiZmenyZalozAifo(AisvCtiZmenyZalozAifoType parametry)
		{
			return Call<AisvCtiZmenyZalozAifoType, AisvCtiZmenyZalozAifoResponseType>("IszrAisvCtiZmenyZalozAifo", parametry);
		}
	}
}
