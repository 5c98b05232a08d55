/*
 * Turns the binding method into one call of the inherited Call with the operation name
 * "IszrRobCtiPodleUdaju".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiPodleUdaju.
	/// </summary>
	public class GIszrRobCtiPodleUdaju : GIszrClient, IszrRobCtiPodleUdajuBinding
	{
		public GIszrRobCtiPodleUdaju(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Whatever Call returns, null included, goes back to the caller as it is.
		/// </summary>
		public RobCtiPodleUdajuResponseType IszrRobCtiPodleUdaju(RobCtiPodleUdajuType parametry)
		{
			return Call<RobCtiPodleUdajuType, RobCtiPodleUdajuResponseType>("IszrRobCtiPodleUdaju", parametry);
		}
	}
}
