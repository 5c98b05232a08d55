/*
 * Forwards the binding method to GIszrClient.Call under its operation name and returns what Call
 * returns, with no processing of request or answer here.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekOkres2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekOkres2 : GIszrClient, IszrRuianVyhledejPrvekOkres2Binding
	{
		public GIszrRuianVyhledejPrvekOkres2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekOkres2ResponseType IszrRuianVyhledejPrvekOkres2(RuianVyhledejPrvekOkres2Type parametry)
		{
			// The request object is neither checked nor copied before it is handed on.
			return Call<RuianVyhledejPrvekOkres2Type, RuianVyhledejPrvekOkres2ResponseType>("IszrRuianVyhledejPrvekOkres2", parametry);
		}
	}
}
