/*
 * Delegates IszrAisvCtiZmeny to the shared SOAP call in GIszrClient and returns the deserialized
 * response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAisvCtiZmeny.
	/// </summary>
	public class GIszrAisvCtiZmeny : GIszrClient, IszrAisvCtiZmenyBinding
	{
		public GIszrAisvCtiZmeny(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// A SOAP fault or a failed HTTP call becomes a GException.
		/// </summary>
		public AisvCtiZmenyResponseType IszrAisvCtiZmeny(AisvCtiZmenyType parametry)
		{
			return Call<AisvCtiZmenyType, AisvCtiZmenyResponseType>("IszrAisvCtiZmeny", parametry);
		}
	}
}
