/*
 * Sends the request via the inherited Call as "IszrRuianCtiPrvekOkres2" and returns its typed
 * result.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekOkres2.
	/// </summary>
	public class GIszrRuianCtiPrvekOkres2 : GIszrClient, IszrRuianCtiPrvekOkres2Binding
	{
		public GIszrRuianCtiPrvekOkres2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekOkres2ResponseType IszrRuianCtiPrvekOkres2(RuianCtiPrvekOkres2Type parametry)
		{
			// Any exception from Call propagates to the caller.
			return Call<RuianCtiPrvekOkres2Type, RuianCtiPrvekOkres2ResponseType>("IszrRuianCtiPrvekOkres2", parametry);
		}
	}
}
