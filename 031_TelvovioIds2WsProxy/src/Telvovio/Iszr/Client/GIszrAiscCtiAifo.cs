/*
 * Forwards IszrAiscCtiAifo requests to the shared SOAP call of GIszrClient and returns its
 * deserialized reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiscCtiAifo.
	/// </summary>
	public class GIszrAiscCtiAifo : GIszrClient, IszrAiscCtiAifoBinding
	{
		public GIszrAiscCtiAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// A SOAP fault in the reply is thrown as GException.
		/// </summary>
		public AiscCtiAifoResponseType IszrAiscCtiAifo(AiscCtiAifoType parametry)
		{
			return Call<AiscCtiAifoType, AiscCtiAifoResponseType>("IszrAiscCtiAifo", parametry);
		}
	}
}
