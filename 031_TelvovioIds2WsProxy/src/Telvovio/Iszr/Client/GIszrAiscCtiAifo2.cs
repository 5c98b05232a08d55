/*
 * Maps IszrAiscCtiAifo2Binding onto GIszrClient.Call, using the Type1 request and response
 * classes.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiscCtiAifo2.
	/// </summary>
	public class GIszrAiscCtiAifo2 : GIszrClient, IszrAiscCtiAifo2Binding
	{
		public GIszrAiscCtiAifo2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public AiscCtiAifo2ResponseType1 IszrAiscCtiAifo2(AiscCtiAifo2Type1 parametry)
		{
			// Deserialization expects the reply body to match the root of
			// AiscCtiAifo2ResponseType1.
			return Call<AiscCtiAifo2Type1, AiscCtiAifo2ResponseType1>("IszrAiscCtiAifo2", parametry);
		}
	}
}
