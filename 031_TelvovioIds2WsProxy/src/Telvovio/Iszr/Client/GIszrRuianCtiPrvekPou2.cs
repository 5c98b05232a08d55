/*
 * Forwards requests to the inherited Call as operation "IszrRuianCtiPrvekPou2" and returns Call's
 * result directly.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekPou2.
	/// </summary>
	public class GIszrRuianCtiPrvekPou2 : GIszrClient, IszrRuianCtiPrvekPou2Binding
	{
		public GIszrRuianCtiPrvekPou2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekPou2ResponseType IszrRuianCtiPrvekPou2(RuianCtiPrvekPou2Type parametry)
		{
			// The request is passed on without any check here.
			return Call<RuianCtiPrvekPou2Type, RuianCtiPrvekPou2ResponseType>("IszrRuianCtiPrvekPou2", parametry);
		}
	}
}
