/*
 * Implements the binding method as a direct call of the inherited Call with the name
 * "IszrRuianCtiPrvekKatastralniUzemi2", and the class keeps no state.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekKatastralniUzemi2.
	/// </summary>
	public class GIszrRuianCtiPrvekKatastralniUzemi2 : GIszrClient, IszrRuianCtiPrvekKatastralniUzemi2Binding
	{
		public GIszrRuianCtiPrvekKatastralniUzemi2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekKatastralniUzemi2ResponseType IszrRuianCtiPrvekKatastralniUzemi2(RuianCtiPrvekKatastralniUzemi2Type parametry)
		{
			// Exceptions from Call are not caught here.
			return Call<RuianCtiPrvekKatastralniUzemi2Type, RuianCtiPrvekKatastralniUzemi2ResponseType>("IszrRuianCtiPrvekKatastralniUzemi2", parametry);
		}
	}
}
