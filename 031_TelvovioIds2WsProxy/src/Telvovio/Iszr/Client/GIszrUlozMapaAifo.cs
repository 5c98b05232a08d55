/*
 * Implements IszrUlozMapaAifoBinding with one method that forwards the request to the inherited
 * Call and returns its typed answer.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrUlozMapaAifo.
	/// </summary>
	public class GIszrUlozMapaAifo : GIszrClient, IszrUlozMapaAifoBinding
	{
		public GIszrUlozMapaAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public IszrUlozMapaAifoResponseType IszrUlozMapaAifo(IszrUlozMapaAifoType parametry)
		{
			// Unlike the RUIAN clients, the request and response types carry the Iszr prefix.
			return Call<IszrUlozMapaAifoType, IszrUlozMapaAifoResponseType>("IszrUlozMapaAifo", parametry);
		}
	}
}
