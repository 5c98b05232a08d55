/*
 * Sends one request through the inherited Call as operation "IszrRuianCtiPrvekVolebniOkrsek2" and
 * returns the typed response that Call gives back.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekVolebniOkrsek2.
	/// </summary>
	public class GIszrRuianCtiPrvekVolebniOkrsek2 : GIszrClient, IszrRuianCtiPrvekVolebniOkrsek2Binding
	{
		public GIszrRuianCtiPrvekVolebniOkrsek2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekVolebniOkrsek2ResponseType IszrRuianCtiPrvekVolebniOkrsek2(RuianCtiPrvekVolebniOkrsek2Type parametry)
		{
			// Nothing in this method checks, changes or catches anything.
			return Call<RuianCtiPrvekVolebniOkrsek2Type, RuianCtiPrvekVolebniOkrsek2ResponseType>("IszrRuianCtiPrvekVolebniOkrsek2", parametry);
		}
	}
}
