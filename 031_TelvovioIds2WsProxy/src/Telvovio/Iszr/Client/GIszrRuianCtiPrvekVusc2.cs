/*
 * Delegates to the inherited Call with the name "IszrRuianCtiPrvekVusc2" and returns Call's typed
 * result directly.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekVusc2.
	/// </summary>
	public class GIszrRuianCtiPrvekVusc2 : GIszrClient, IszrRuianCtiPrvekVusc2Binding
	{
		/// <summary>
		/// Only hands the user process to the base constructor.
		/// </summary>
		public GIszrRuianCtiPrvekVusc2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekVusc2ResponseType IszrRuianCtiPrvekVusc2(RuianCtiPrvekVusc2Type parametry)
		{
			return Call<RuianCtiPrvekVusc2Type, RuianCtiPrvekVusc2ResponseType>("IszrRuianCtiPrvekVusc2", parametry);
		}
	}
}
