/*
 * Delegates to the inherited Call, passing the request and the literal "IszrRobCtiPodleUdaju2" and
 * returning the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRobCtiPodleUdaju2.
	/// </summary>
	public class GIszrRobCtiPodleUdaju2 : GIszrClient, IszrRobCtiPodleUdaju2Binding
	{
		/// <summary>
		/// Only forwards the user process to GIszrClient, and this class adds no state.
		/// </summary>
		public GIszrRobCtiPodleUdaju2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RobCtiPodleUdaju2ResponseType IszrRobCtiPodleUdaju2(RobCtiPodleUdaju2Type parametry)
		{
			return Call<RobCtiPodleUdaju2Type, RobCtiPodleUdaju2ResponseType>("IszrRobCtiPodleUdaju2", parametry);
		}
	}
}
