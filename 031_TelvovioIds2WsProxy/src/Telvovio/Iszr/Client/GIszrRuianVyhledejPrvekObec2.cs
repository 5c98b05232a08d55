/*
 * A thin client: its method hands the request and the operation name to the inherited Call, and
 * the typed answer comes back from Call.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrRuianVyhledejPrvekObec2.
	/// </summary>
	public class GIszrRuianVyhledejPrvekObec2 : GIszrClient, IszrRuianVyhledejPrvekObec2Binding
	{
		public GIszrRuianVyhledejPrvekObec2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public RuianVyhledejPrvekObec2ResponseType IszrRuianVyhledejPrvekObec2(RuianVyhledejPrvekObec2Type parametry)
		{
			// The first type argument is the request type, and the second is the type Call returns
			// here.
			return Call<RuianVyhledejPrvekObec2Type, RuianVyhledejPrvekObec2ResponseType>("IszrRuianVyhledejPrvekObec2", parametry);
		}
	}
}
