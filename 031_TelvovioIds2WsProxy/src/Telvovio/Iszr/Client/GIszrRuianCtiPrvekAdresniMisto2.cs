/*
 * Delegates its single method to the inherited Call, naming the operation
 * "IszrRuianCtiPrvekAdresniMisto2" and returning the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekAdresniMisto2.
	/// </summary>
	public class GIszrRuianCtiPrvekAdresniMisto2 : GIszrClient, IszrRuianCtiPrvekAdresniMisto2Binding
	{
		/// <summary>
		/// Only forwards the user process, and the class has no fields.
		/// </summary>
		public GIszrRuianCtiPrvekAdresniMisto2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekAdresniMisto2ResponseType IszrRuianCtiPrvekAdresniMisto2(RuianCtiPrvekAdresniMisto2Type parametry)
		{
			return Call<RuianCtiPrvekAdresniMisto2Type, RuianCtiPrvekAdresniMisto2ResponseType>("IszrRuianCtiPrvekAdresniMisto2", parametry);
		}
	}
}
