/*
 * Serves IszrRuianVyhledejPrvekSpravniObvod2Binding with one method that sends the request through
 * GIszrClient.Call and returns the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekSpravniObvod2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekSpravniObvod2 : GIszrClient, IszrRuianVyhledejPrvekSpravniObvod2Binding
	{
		public GIszrRuianVyhledejPrvekSpravniObvod2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Apart from the operation name and the two types, this body is the same in every client
		/// of this set.
		/// </summary>
		public RuianVyhledejPrvekSpravniObvod2ResponseType IszrRuianVyhledejPrvekSpravniObvod2(RuianVyhledejPrvekSpravniObvod2Type parametry)
		{
			return Call<RuianVyhledejPrvekSpravniObvod2Type, RuianVyhledejPrvekSpravniObvod2ResponseType>("IszrRuianVyhledejPrvekSpravniObvod2", parametry);
		}
	}
}
