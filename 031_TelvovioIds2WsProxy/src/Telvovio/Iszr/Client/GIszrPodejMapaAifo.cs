/*
 * Sends one request through the inherited generic Call under the fixed operation name
 * "IszrPodejMapaAifo" and returns the typed response unaltered.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrPodejMapaAifo.
	/// </summary>
	public class GIszrPodejMapaAifo : GIszrClient, IszrPodejMapaAifoBinding
	{
		public GIszrPodejMapaAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public IszrPodejMapaAifoResponseType IszrPodejMapaAifo(IszrPodejMapaAifoType parametry)
		{
			// Nothing is checked or caught here, so whatever Call returns or throws reaches the
			// caller directly.
			return Call<IszrPodejMapaAifoType, IszrPodejMapaAifoResponseType>("IszrPodejMapaAifo", parametry);
		}
	}
}
