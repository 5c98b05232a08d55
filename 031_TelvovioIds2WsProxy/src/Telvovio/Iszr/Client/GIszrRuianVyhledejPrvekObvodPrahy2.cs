/*
 * Gives the IszrRuianVyhledejPrvekObvodPrahy2 operation a method on the binding interface whose
 * whole body is one call of GIszrClient.Call.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekObvodPrahy2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekObvodPrahy2 : GIszrClient, IszrRuianVyhledejPrvekObvodPrahy2Binding
	{
		/// <summary>
		/// The user process goes to the base class only; nothing else is stored.
		/// </summary>
		public GIszrRuianVyhledejPrvekObvodPrahy2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekObvodPrahy2ResponseType IszrRuianVyhledejPrvekObvodPrahy2(RuianVyhledejPrvekObvodPrahy2Type parametry)
		{
			return Call<RuianVyhledejPrvekObvodPrahy2Type, RuianVyhledejPrvekObvodPrahy2ResponseType>("IszrRuianVyhledejPrvekObvodPrahy2", parametry);
		}
	}
}
