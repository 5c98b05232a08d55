/*
 * Sends one request via the inherited Call under "IszrRuianCtiPrvekCastObce2" and returns what
 * Call produces, unaltered.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekCastObce2.
	/// </summary>
	public class GIszrRuianCtiPrvekCastObce2 : GIszrClient, IszrRuianCtiPrvekCastObce2Binding
	{
		public GIszrRuianCtiPrvekCastObce2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekCastObce2ResponseType IszrRuianCtiPrvekCastObce2(RuianCtiPrvekCastObce2Type parametry)
		{
			// The generic arguments tie Call to the request and response types of this operation.
			return Call<RuianCtiPrvekCastObce2Type, RuianCtiPrvekCastObce2ResponseType>("IszrRuianCtiPrvekCastObce2", parametry);
		}
	}
}
