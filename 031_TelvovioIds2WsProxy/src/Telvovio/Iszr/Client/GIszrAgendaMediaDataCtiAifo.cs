/*
 * Implements IszrAgendaMediaDataCtiAifoBinding by handing each request to the base class's Call,
 * which builds the envelope, sends it and deserializes the reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAgendaMediaDataCtiAifo.
	/// </summary>
	public class GIszrAgendaMediaDataCtiAifo : GIszrClient, IszrAgendaMediaDataCtiAifoBinding
	{
		public GIszrAgendaMediaDataCtiAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Fails with GException unless SetConfig was called first.
		/// </summary>
		public AgendaMediaDataCtiAifoResponseType IszrAgendaMediaDataCtiAifo(AgendaMediaDataCtiAifoType parametry)
		{
			return Call<AgendaMediaDataCtiAifoType, AgendaMediaDataCtiAifoResponseType>("IszrAgendaMediaDataCtiAifo", parametry);
		}
	}
}
