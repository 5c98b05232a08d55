/*
 * Implements IszrOrgPrihlasAifoBinding with one forward to GIszrClient.Call under the operation
 * name IszrOrgPrihlasAifo.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrOrgPrihlasAifo.
	/// </summary>
	public class GIszrOrgPrihlasAifo : GIszrClient, IszrOrgPrihlasAifoBinding
	{
		public GIszrOrgPrihlasAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// The request and the reply are logged as LOG_Facilities selects.
		/// </summary>
		public OrgPrihlasAifoResponseType IszrOrgPrihlasAifo(OrgPrihlasAifoType parametry)
		{
			return Call<OrgPrihlasAifoType, OrgPrihlasAifoResponseType>("IszrOrgPrihlasAifo", parametry);
		}
	}
}
