/*
 * Routes requests via the inherited Call as operation "IszrRuianCtiPrvekZsj2" and returns the
 * response unaltered.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekZsj2.
	/// </summary>
	public class GIszrRuianCtiPrvekZsj2 : GIszrClient, IszrRuianCtiPrvekZsj2Binding
	{
		public GIszrRuianCtiPrvekZsj2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekZsj2ResponseType IszrRuianCtiPrvekZsj2(RuianCtiPrvekZsj2Type parametry)
		{
			// The request goes to Call without any check here.
			return Call<RuianCtiPrvekZsj2Type, RuianCtiPrvekZsj2ResponseType>("IszrRuianCtiPrvekZsj2", parametry);
		}
	}
}
