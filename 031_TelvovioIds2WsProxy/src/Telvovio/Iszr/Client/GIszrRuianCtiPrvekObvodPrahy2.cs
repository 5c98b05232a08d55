/*
 * Routes one request through the inherited Call with the operation name
 * "IszrRuianCtiPrvekObvodPrahy2" and returns the typed response as it is.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekObvodPrahy2.
	/// </summary>
	public class GIszrRuianCtiPrvekObvodPrahy2 : GIszrClient, IszrRuianCtiPrvekObvodPrahy2Binding
	{
		/// <summary>
		/// Has no fields, and the user process goes only to GIszrClient.
		/// </summary>
		public GIszrRuianCtiPrvekObvodPrahy2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekObvodPrahy2ResponseType IszrRuianCtiPrvekObvodPrahy2(RuianCtiPrvekObvodPrahy2Type parametry)
		{
			return Call<RuianCtiPrvekObvodPrahy2Type, RuianCtiPrvekObvodPrahy2ResponseType>("IszrRuianCtiPrvekObvodPrahy2", parametry);
		}
	}
}
