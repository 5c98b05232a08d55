/*
 * Sends the IszrRuianVyhledejPrvekZsj2 request through GIszrClient.Call under its operation name
 * and returns the response object Call gives back.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekZsj2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekZsj2 : GIszrClient, IszrRuianVyhledejPrvekZsj2Binding
	{
		/// <summary>
		/// Nothing beyond the base class constructor runs here.
		/// </summary>
		public GIszrRuianVyhledejPrvekZsj2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekZsj2ResponseType IszrRuianVyhledejPrvekZsj2(RuianVyhledejPrvekZsj2Type parametry)
		{
			return Call<RuianVyhledejPrvekZsj2Type, RuianVyhledejPrvekZsj2ResponseType>("IszrRuianVyhledejPrvekZsj2", parametry);
		}
	}
}
