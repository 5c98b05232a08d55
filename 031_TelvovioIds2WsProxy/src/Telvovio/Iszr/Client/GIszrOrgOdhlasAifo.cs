/*
 * Forwards IszrOrgOdhlasAifo requests to GIszrClient.Call and returns the typed response.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrOrgOdhlasAifo.
	/// </summary>
	public class GIszrOrgOdhlasAifo : GIszrClient, IszrOrgOdhlasAifoBinding
	{
		public GIszrOrgOdhlasAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Needs SetConfig first; a fault in the reply throws GException.
		/// </summary>
		public OrgOdhlasAifoResponseType IszrOrgOdhlasAifo(OrgOdhlasAifoType parametry)
		{
			return Call<OrgOdhlasAifoType, OrgOdhlasAifoResponseType>("IszrOrgOdhlasAifo", parametry);
		}
	}
}
