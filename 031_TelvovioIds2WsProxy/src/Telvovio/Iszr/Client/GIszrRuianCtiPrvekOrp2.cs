/*
 * Implements the binding by forwarding the request to the inherited Call under
 * "IszrRuianCtiPrvekOrp2".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekOrp2.
	/// </summary>
	public class GIszrRuianCtiPrvekOrp2 : GIszrClient, IszrRuianCtiPrvekOrp2Binding
	{
		public GIszrRuianCtiPrvekOrp2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekOrp2ResponseType IszrRuianCtiPrvekOrp2(RuianCtiPrvekOrp2Type parametry)
		{
			// The result of Call is returned without any change.
			return Call<RuianCtiPrvekOrp2Type, RuianCtiPrvekOrp2ResponseType>("IszrRuianCtiPrvekOrp2", parametry);
		}
	}
}
