/*
 * Forwards one request to the inherited Call under "IszrRuianVyhledejPrvekAdresniMisto2" and
 * returns the typed response, and it is a separate class from the one for
 * "IszrRuianCtiPrvekAdresniMisto2".
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekAdresniMisto2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekAdresniMisto2 : GIszrClient, IszrRuianVyhledejPrvekAdresniMisto2Binding
	{
		/// <summary>
		/// No fields are set, and the user process goes only to GIszrClient.
		/// </summary>
		public GIszrRuianVyhledejPrvekAdresniMisto2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekAdresniMisto2ResponseType IszrRuianVyhledejPrvekAdresniMisto2(RuianVyhledejPrvekAdresniMisto2Type parametry)
		{
			return Call<RuianVyhledejPrvekAdresniMisto2Type, RuianVyhledejPrvekAdresniMisto2ResponseType>("IszrRuianVyhledejPrvekAdresniMisto2", parametry);
		}
	}
}
