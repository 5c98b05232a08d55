/*
 * Maps the binding method for IszrRuianVyhledejPrvekRegionSoudrznosti2 onto the inherited Call,
 * which is given the operation name and the request and response types.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekRegionSoudrznosti2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekRegionSoudrznosti2 : GIszrClient, IszrRuianVyhledejPrvekRegionSoudrznosti2Binding
	{
		public GIszrRuianVyhledejPrvekRegionSoudrznosti2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekRegionSoudrznosti2ResponseType IszrRuianVyhledejPrvekRegionSoudrznosti2(RuianVyhledejPrvekRegionSoudrznosti2Type parametry)
		{
			// The request and response types must stay the ones in the interface signature, since
			// this method returns Call's result directly.
			return Call<RuianVyhledejPrvekRegionSoudrznosti2Type, RuianVyhledejPrvekRegionSoudrznosti2ResponseType>("IszrRuianVyhledejPrvekRegionSoudrznosti2", parametry);
		}
	}
}
