/*
 * Satisfies IszrAisvCtiZmenyZalozIcoBinding by sending each request through the shared call path
 * of GIszrClient.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvCtiZmenyZalozIco.
	/// </summary>
	public class GIszrAisvCtiZmenyZalozIco : GIszrClient, IszrAisvCtiZmenyZalozIcoBinding
	{
		public GIszrAisvCtiZmenyZalozIco(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Without SetConfig the call stops with GException before any request is built.
		/// </summary>
		public AisvCtiZmenyZalozIcoResponseType IszrAisvCtiZmenyZalozIco(AisvCtiZmenyZalozIcoType parametry)
		{
			return Call<AisvCtiZmenyZalozIcoType, AisvCtiZmenyZalozIcoResponseType>("IszrAisvCtiZmenyZalozIco", parametry);
		}
	}
}
