/*
 * Provides the binding method for IszrRuianVyhledejPrvekParcela2 by passing the request to
 * GIszrClient.Call together with the operation name and the answer type.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekParcela2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekParcela2 : GIszrClient, IszrRuianVyhledejPrvekParcela2Binding
	{
		/// <summary>
		/// All setup lives in GIszrClient; this constructor adds nothing to it.
		/// </summary>
		public GIszrRuianVyhledejPrvekParcela2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekParcela2ResponseType IszrRuianVyhledejPrvekParcela2(RuianVyhledejPrvekParcela2Type parametry)
		{
			return Call<RuianVyhledejPrvekParcela2Type, RuianVyhledejPrvekParcela2ResponseType>("IszrRuianVyhledejPrvekParcela2", parametry);
		}
	}
}
