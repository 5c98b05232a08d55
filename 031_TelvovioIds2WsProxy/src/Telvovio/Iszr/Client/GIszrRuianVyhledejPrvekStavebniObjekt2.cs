/*
 * Lets callers run IszrRuianVyhledejPrvekStavebniObjekt2 through its binding interface; the method
 * is a single call of the base class's Call.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekStavebniObjekt2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekStavebniObjekt2 : GIszrClient, IszrRuianVyhledejPrvekStavebniObjekt2Binding
	{
		/// <summary>
		/// Hands the user process to GIszrClient; no other state is kept.
		/// </summary>
		public GIszrRuianVyhledejPrvekStavebniObjekt2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekStavebniObjekt2ResponseType IszrRuianVyhledejPrvekStavebniObjekt2(RuianVyhledejPrvekStavebniObjekt2Type parametry)
		{
			return Call<RuianVyhledejPrvekStavebniObjekt2Type, RuianVyhledejPrvekStavebniObjekt2ResponseType>("IszrRuianVyhledejPrvekStavebniObjekt2", parametry);
		}
	}
}
