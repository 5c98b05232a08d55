/*
 * Implements IszrRuianVyhledejPrvekKatastralniUzemi2Binding by forwarding each call to
 * GIszrClient.Call; nothing is done here beyond naming the operation and its request and response
 * types.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekKatastralniUzemi2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekKatastralniUzemi2 : GIszrClient, IszrRuianVyhledejPrvekKatastralniUzemi2Binding
	{
		/// <summary>
		/// Only passes the user process on to GIszrClient; the class holds no fields of its own.
		/// </summary>
		public GIszrRuianVyhledejPrvekKatastralniUzemi2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekKatastralniUzemi2ResponseType IszrRuianVyhledejPrvekKatastralniUzemi2(RuianVyhledejPrvekKatastralniUzemi2Type parametry)
		{
			return Call<RuianVyhledejPrvekKatastralniUzemi2Type, RuianVyhledejPrvekKatastralniUzemi2ResponseType>("IszrRuianVyhledejPrvekKatastralniUzemi2", parametry);
		}
	}
}
