/*
 * Implements IszrAiseoCtiPodleUdaju2Binding by delegating to GIszrClient.Call; the reply type
 * carries the suffix 1 while the request type does not.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiseoCtiPodleUdaju2.
	/// </summary>
	public class GIszrAiseoCtiPodleUdaju2 : GIszrClient, IszrAiseoCtiPodleUdaju2Binding
	{
		public GIszrAiseoCtiPodleUdaju2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Throws GException on a SOAP fault.
		/// </summary>
		public AiseoCtiPodleUdaju2ResponseType1 IszrAiseoCtiPodleUdaju2(AiseoCtiPodleUdaju2Type parametry)
		{
			return Call<AiseoCtiPodleUdaju2Type, AiseoCtiPodleUdaju2ResponseType1>("IszrAiseoCtiPodleUdaju2", parametry);
		}
	}
}
