/*
 * Wraps one operation for its binding interface; the request passes through the inherited Call,
 * and its typed answer is returned.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekVusc2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekVusc2 : GIszrClient, IszrRuianVyhledejPrvekVusc2Binding
	{
		public GIszrRuianVyhledejPrvekVusc2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekVusc2ResponseType IszrRuianVyhledejPrvekVusc2(RuianVyhledejPrvekVusc2Type parametry)
		{
			// No local handling is done, so any failure inside Call reaches the caller as is.
			return Call<RuianVyhledejPrvekVusc2Type, RuianVyhledejPrvekVusc2ResponseType>("IszrRuianVyhledejPrvekVusc2", parametry);
		}
	}
}
