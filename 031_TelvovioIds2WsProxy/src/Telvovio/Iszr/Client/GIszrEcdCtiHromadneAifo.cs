/*
 * Implements IszrEcdCtiHromadneAifoBinding by handing requests to GIszrClient.Call, which sends
 * and parses the SOAP envelopes.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEcdCtiHromadneAifo.
	/// </summary>
	public class GIszrEcdCtiHromadneAifo : GIszrClient, IszrEcdCtiHromadneAifoBinding
	{
		public GIszrEcdCtiHromadneAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The reply must deserialize into EcdCtiHromadneAifoResponseType.
		/// </summary>
		public EcdCtiHromadneAifoResponseType IszrEcdCtiHromadneAifo(EcdCtiHromadneAifoType parametry)
		{
			return Call<EcdCtiHromadneAifoType, EcdCtiHromadneAifoResponseType>("IszrEcdCtiHromadneAifo", parametry);
		}
	}
}
