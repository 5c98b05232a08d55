/*
 * Implements its binding method by one call of the inherited Call with
 * "IszrRuianCtiPrvekStavebniObjekt2" and the given request, returning the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekStavebniObjekt2.
	/// </summary>
	public class GIszrRuianCtiPrvekStavebniObjekt2 : GIszrClient, IszrRuianCtiPrvekStavebniObjekt2Binding
	{
		/// <summary>
		/// Holds no state, and only the user process is passed to GIszrClient.
		/// </summary>
		public GIszrRuianCtiPrvekStavebniObjekt2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekStavebniObjekt2ResponseType IszrRuianCtiPrvekStavebniObjekt2(RuianCtiPrvekStavebniObjekt2Type parametry)
		{
			return Call<RuianCtiPrvekStavebniObjekt2Type, RuianCtiPrvekStavebniObjekt2ResponseType>("IszrRuianCtiPrvekStavebniObjekt2", parametry);
		}
	}
}
