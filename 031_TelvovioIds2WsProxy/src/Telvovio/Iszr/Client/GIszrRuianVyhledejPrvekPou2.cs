/*
 * Implements one binding method with a single delegated call: the request goes in, the typed
 * answer comes out, and GIszrClient does the work.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekPou2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekPou2 : GIszrClient, IszrRuianVyhledejPrvekPou2Binding
	{
		public GIszrRuianVyhledejPrvekPou2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekPou2ResponseType IszrRuianVyhledejPrvekPou2(RuianVyhledejPrvekPou2Type parametry)
		{
			// There is no try or catch here, so anything Call throws reaches the caller.
			return Call<RuianVyhledejPrvekPou2Type, RuianVyhledejPrvekPou2ResponseType>("IszrRuianVyhledejPrvekPou2", parametry);
		}
	}
}
