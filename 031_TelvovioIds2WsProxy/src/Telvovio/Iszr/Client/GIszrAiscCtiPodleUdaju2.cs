/*
 * Binds the IszrAiscCtiPodleUdaju2 operation to the common call path of GIszrClient; the class
 * adds no state of its own.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiscCtiPodleUdaju2.
	/// </summary>
	public class GIszrAiscCtiPodleUdaju2 : GIszrClient, IszrAiscCtiPodleUdaju2Binding
	{
		public GIszrAiscCtiPodleUdaju2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Returns the first element of the reply's SOAP Body, deserialized.
		/// </summary>
		public AiscCtiPodleUdaju2ResponseType IszrAiscCtiPodleUdaju2(AiscCtiPodleUdaju2Type parametry)
		{
			return Call<AiscCtiPodleUdaju2Type, AiscCtiPodleUdaju2ResponseType>("IszrAiscCtiPodleUdaju2", parametry);
		}
	}
}
