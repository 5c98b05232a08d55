/*
 * Sends IszrAiscCtiPodleUdaju requests through GIszrClient, which handles the envelope, transport,
 * logging and reply parsing.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiscCtiPodleUdaju.
	/// </summary>
	public class GIszrAiscCtiPodleUdaju : GIszrClient, IszrAiscCtiPodleUdajuBinding
	{
		public GIszrAiscCtiPodleUdaju(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Needs SetConfig beforehand; transport failures and faults end in GException.
		/// </summary>
		public AiscCtiPodleUdajuResponseType IszrAiscCtiPodleUdaju(AiscCtiPodleUdajuType parametry)
		{
			return Call<AiscCtiPodleUdajuType, AiscCtiPodleUdajuResponseType>("IszrAiscCtiPodleUdaju", parametry);
		}
	}
}
