/*
 * Routes the request through the inherited Call as "IszrRuianCtiPrvekStat2" and returns Call's
 * response as it is.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekStat2.
	/// </summary>
	public class GIszrRuianCtiPrvekStat2 : GIszrClient, IszrRuianCtiPrvekStat2Binding
	{
		public GIszrRuianCtiPrvekStat2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekStat2ResponseType IszrRuianCtiPrvekStat2(RuianCtiPrvekStat2Type parametry)
		{
			// The generic arguments fix the request and response types for Call.
			return Call<RuianCtiPrvekStat2Type, RuianCtiPrvekStat2ResponseType>("IszrRuianCtiPrvekStat2", parametry);
		}
	}
}
