/*
 * Sends one request through the inherited Call with the operation name
 * "IszrRuianCtiPrvekRegionSoudrznosti2" and returns the typed response unaltered, and the class
 * holds no fields.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianCtiPrvekRegionSoudrznosti2.
	/// </summary>
	public class GIszrRuianCtiPrvekRegionSoudrznosti2 : GIszrClient, IszrRuianCtiPrvekRegionSoudrznosti2Binding
	{
		public GIszrRuianCtiPrvekRegionSoudrznosti2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianCtiPrvekRegionSoudrznosti2ResponseType IszrRuianCtiPrvekRegionSoudrznosti2(RuianCtiPrvekRegionSoudrznosti2Type parametry)
		{
			// Failures from Call are neither caught nor wrapped.
			return Call<RuianCtiPrvekRegionSoudrznosti2Type, RuianCtiPrvekRegionSoudrznosti2ResponseType>("IszrRuianCtiPrvekRegionSoudrznosti2", parametry);
		}
	}
}
