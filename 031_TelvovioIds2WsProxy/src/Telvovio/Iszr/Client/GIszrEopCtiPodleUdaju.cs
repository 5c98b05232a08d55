/*
 * Passes IszrEopCtiPodleUdaju requests to the common call path of GIszrClient and returns the
 * deserialized response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrEopCtiPodleUdaju.
	/// </summary>
	public class GIszrEopCtiPodleUdaju : GIszrClient, IszrEopCtiPodleUdajuBinding
	{
		public GIszrEopCtiPodleUdaju(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Both envelopes are logged as LOG_Facilities selects.
		/// </summary>
		public EopCtiPodleUdajuResponseType IszrEopCtiPodleUdaju(EopCtiPodleUdajuType parametry)
		{
			return Call<EopCtiPodleUdajuType, EopCtiPodleUdajuResponseType>("IszrEopCtiPodleUdaju", parametry);
		}
	}
}
