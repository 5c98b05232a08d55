/*
 * Forwards the request to the inherited Call under "IszrRuianCtiPrvekUlice2" and returns the
 * result unchanged.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekUlice2.
	/// </summary>
	public class GIszrRuianCtiPrvekUlice2 : GIszrClient, IszrRuianCtiPrvekUlice2Binding
	{
		public GIszrRuianCtiPrvekUlice2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekUlice2ResponseType IszrRuianCtiPrvekUlice2(RuianCtiPrvekUlice2Type parametry)
		{
			// Exceptions from Call are not caught here.
			return Call<RuianCtiPrvekUlice2Type, RuianCtiPrvekUlice2ResponseType>("IszrRuianCtiPrvekUlice2", parametry);
		}
	}
}
