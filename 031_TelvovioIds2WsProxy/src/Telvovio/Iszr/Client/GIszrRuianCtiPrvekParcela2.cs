/*
 * Delegates its single operation to the inherited Call, keyed by "IszrRuianCtiPrvekParcela2", and
 * returns the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekParcela2.
	/// </summary>
	public class GIszrRuianCtiPrvekParcela2 : GIszrClient, IszrRuianCtiPrvekParcela2Binding
	{
		/// <summary>
		/// Only passes the user process on, and no state is added.
		/// </summary>
		public GIszrRuianCtiPrvekParcela2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekParcela2ResponseType IszrRuianCtiPrvekParcela2(RuianCtiPrvekParcela2Type parametry)
		{
			return Call<RuianCtiPrvekParcela2Type, RuianCtiPrvekParcela2ResponseType>("IszrRuianCtiPrvekParcela2", parametry);
		}
	}
}
