/*
 * Delegates to the inherited Call under the name "IszrRuianCtiPrvekSpravniObvod2", passing the
 * request and returning the typed result.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekSpravniObvod2.
	/// </summary>
	public class GIszrRuianCtiPrvekSpravniObvod2 : GIszrClient, IszrRuianCtiPrvekSpravniObvod2Binding
	{
		/// <summary>
		/// The user process is forwarded only to the base constructor.
		/// </summary>
		public GIszrRuianCtiPrvekSpravniObvod2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekSpravniObvod2ResponseType IszrRuianCtiPrvekSpravniObvod2(RuianCtiPrvekSpravniObvod2Type parametry)
		{
			return Call<RuianCtiPrvekSpravniObvod2Type, RuianCtiPrvekSpravniObvod2ResponseType>("IszrRuianCtiPrvekSpravniObvod2", parametry);
		}
	}
}
