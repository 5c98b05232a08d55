/*
 * Delegates the one operation of its binding to the inherited Call, passing the operation name
 * with the request and returning the typed answer.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekUlice2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekUlice2 : GIszrClient, IszrRuianVyhledejPrvekUlice2Binding
	{
		public GIszrRuianVyhledejPrvekUlice2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekUlice2ResponseType IszrRuianVyhledejPrvekUlice2(RuianVyhledejPrvekUlice2Type parametry)
		{
			// The request object reaches Call exactly as the caller gave it.
			return Call<RuianVyhledejPrvekUlice2Type, RuianVyhledejPrvekUlice2ResponseType>("IszrRuianVyhledejPrvekUlice2", parametry);
		}
	}
}
