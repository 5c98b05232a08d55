/*
 * Turns the binding's one method into a call of the shared GIszrClient.Call, fixing the operation
 * name and both message types.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekMomc2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekMomc2 : GIszrClient, IszrRuianVyhledejPrvekMomc2Binding
	{
		public GIszrRuianVyhledejPrvekMomc2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekMomc2ResponseType IszrRuianVyhledejPrvekMomc2(RuianVyhledejPrvekMomc2Type parametry)
		{
			// The parameter is passed on as given; this method adds no null check and no handling
			// of its own.
			return Call<RuianVyhledejPrvekMomc2Type, RuianVyhledejPrvekMomc2ResponseType>("IszrRuianVyhledejPrvekMomc2", parametry);
		}
	}
}
