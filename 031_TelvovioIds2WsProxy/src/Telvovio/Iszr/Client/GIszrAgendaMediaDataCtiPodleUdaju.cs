/*
 * Satisfies IszrAgendaMediaDataCtiPodleUdajuBinding with one method that forwards its parameters
 * to GIszrClient.Call under the matching operation name.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAgendaMediaDataCtiPodleUdaju.
	/// </summary>
	public class GIszrAgendaMediaDataCtiPodleUdaju : GIszrClient, IszrAgendaMediaDataCtiPodleUdajuBinding
	{
		public GIszrAgendaMediaDataCtiPodleUdaju(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public AgendaMediaDataCtiPodleUdajuResponseType IszrAgendaMediaDataCtiPodleUdaju(AgendaMediaDataCtiPodleUdajuType parametry)
		{
			// The string is the URL's last segment and the SOAPAction, so it must equal the
			// operation's name.
			return Call<AgendaMediaDataCtiPodleUdajuType, AgendaMediaDataCtiPodleUdajuResponseType>("IszrAgendaMediaDataCtiPodleUdaju", parametry);
		}
	}
}
