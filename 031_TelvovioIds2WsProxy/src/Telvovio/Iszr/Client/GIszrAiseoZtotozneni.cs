/*
 * Routes IszrAiseoZtotozneni calls through GIszrClient, which serializes the request into a SOAP
 * envelope and parses the reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrAiseoZtotozneni.
	/// </summary>
	public class GIszrAiseoZtotozneni : GIszrClient, IszrAiseoZtotozneniBinding
	{
		public GIszrAiseoZtotozneni(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Both envelopes are logged as LOG_Facilities selects.
		/// </summary>
		public AiseoZtotozneniResponseType IszrAiseoZtotozneni(AiseoZtotozneniType parametry)
		{
			return Call<AiseoZtotozneniType, AiseoZtotozneniResponseType>("IszrAiseoZtotozneni", parametry);
		}
	}
}
