/*
 * Delegates to the inherited Call, passing the request under "IszrRuianCtiPrvekObec2" and
 * returning Call's result.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekObec2.
	/// </summary>
	public class GIszrRuianCtiPrvekObec2 : GIszrClient, IszrRuianCtiPrvekObec2Binding
	{
		public GIszrRuianCtiPrvekObec2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekObec2ResponseType IszrRuianCtiPrvekObec2(RuianCtiPrvekObec2Type parametry)
		{
			// Nothing here checks or alters the request or the response.
			return Call<RuianCtiPrvekObec2Type, RuianCtiPrvekObec2ResponseType>("IszrRuianCtiPrvekObec2", parametry);
		}
	}
}
