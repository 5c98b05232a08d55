/*
 * Delegates to the inherited Call with the operation name "IszrRosCtiPodleUdaju2", so this class
 * only fixes the name and the two message types.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRosCtiPodleUdaju2.
	/// </summary>
	public class GIszrRosCtiPodleUdaju2 : GIszrClient, IszrRosCtiPodleUdaju2Binding
	{
		/// <summary>
		/// No fields are set, and the user process goes only to GIszrClient.
		/// </summary>
		public GIszrRosCtiPodleUdaju2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RosCtiPodleUdaju2ResponseType IszrRosCtiPodleUdaju2(RosCtiPodleUdaju2Type parametry)
		{
			return Call<RosCtiPodleUdaju2Type, RosCtiPodleUdaju2ResponseType>("IszrRosCtiPodleUdaju2", parametry);
		}
	}
}
