/*
 * Passes IszrAiseoCtiAifo2 requests to GIszrClient.Call and returns the typed reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiseoCtiAifo2.
	/// </summary>
	public class GIszrAiseoCtiAifo2 : GIszrClient, IszrAiseoCtiAifo2Binding
	{
		public GIszrAiseoCtiAifo2(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// With WS_FakeResponseFile set, the reply comes from that file rather than from the
		/// service.
		/// </summary>
		public AiseoCtiAifo2ResponseType IszrAiseoCtiAifo2(AiseoCtiAifo2Type parametry)
		{
			return Call<AiseoCtiAifo2Type, AiseoCtiAifo2ResponseType>("IszrAiseoCtiAifo2", parametry);
		}
	}
}
