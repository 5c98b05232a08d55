/*
 * Exposes one ISZR operation as a typed method: the request goes to the inherited GIszrClient.Call
 * with the operation name, and Call's answer is returned unchanged.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekCastObce2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekCastObce2 : GIszrClient, IszrRuianVyhledejPrvekCastObce2Binding
	{
		public GIszrRuianVyhledejPrvekCastObce2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekCastObce2ResponseType IszrRuianVyhledejPrvekCastObce2(RuianVyhledejPrvekCastObce2Type parametry)
		{
			// The name string repeats the method name, as it does in the sibling clients.
			return Call<RuianVyhledejPrvekCastObce2Type, RuianVyhledejPrvekCastObce2ResponseType>("IszrRuianVyhledejPrvekCastObce2", parametry);
		}
	}
}
