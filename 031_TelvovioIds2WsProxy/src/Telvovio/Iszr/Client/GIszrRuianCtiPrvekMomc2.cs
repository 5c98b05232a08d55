/*
 * Forwards requests through the inherited Call as operation "IszrRuianCtiPrvekMomc2" and returns
 * the typed response unchanged.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekMomc2.
	/// </summary>
	public class GIszrRuianCtiPrvekMomc2 : GIszrClient, IszrRuianCtiPrvekMomc2Binding
	{
		/// <summary>
		/// The user process is only handed to the base constructor.
		/// </summary>
		public GIszrRuianCtiPrvekMomc2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekMomc2ResponseType IszrRuianCtiPrvekMomc2(RuianCtiPrvekMomc2Type parametry)
		{
			return Call<RuianCtiPrvekMomc2Type, RuianCtiPrvekMomc2ResponseType>("IszrRuianCtiPrvekMomc2", parametry);
		}
	}
}
