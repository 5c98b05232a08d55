/*
 * Binds IszrOrgKompromitujAifo to the common call path of GIszrClient, which posts the envelope
 * and parses the reply.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Iszr.Interface;

namespace Telvovio.Iszr.Client
{
	/// <summary>
	/// Client of the ISZR operation IszrOrgKompromitujAifo.
	/// </summary>
	public class GIszrOrgKompromitujAifo : GIszrClient, IszrOrgKompromitujAifoBinding
	{
		public GIszrOrgKompromitujAifo(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>
		/// Faults and transport errors surface as GException.
		/// </summary>
		public OrgKompromitujAifoResponseType IszrOrgKompromitujAifo(OrgKompromitujAifoType parametry)
		{
			return Call<OrgKompromitujAifoType, OrgKompromitujAifoResponseType>("IszrOrgKompromitujAifo", parametry);
		}
	}
}
