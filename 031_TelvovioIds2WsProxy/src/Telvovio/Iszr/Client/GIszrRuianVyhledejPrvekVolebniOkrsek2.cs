/*
 * Gives IszrRuianVyhledejPrvekVolebniOkrsek2 a typed method on its binding interface, implemented
 * by one forwarding call to GIszrClient.Call.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekVolebniOkrsek2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekVolebniOkrsek2 : GIszrClient, IszrRuianVyhledejPrvekVolebniOkrsek2Binding
	{
		public GIszrRuianVyhledejPrvekVolebniOkrsek2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekVolebniOkrsek2ResponseType IszrRuianVyhledejPrvekVolebniOkrsek2(RuianVyhledejPrvekVolebniOkrsek2Type parametry)
		{
			// The string passed to Call is the only place the operation is named; keep it in step
			// with the interface method.
			return Call<RuianVyhledejPrvekVolebniOkrsek2Type, RuianVyhledejPrvekVolebniOkrsek2ResponseType>("IszrRuianVyhledejPrvekVolebniOkrsek2", parametry);
		}
	}
}
