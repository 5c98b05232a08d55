using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN VREP DZNP 2.5 poll (GCsszVrepDznpPoll) over the server object IGCsszVrepDznpPoll.
	/// </summary>
	public class GCsszVrepDznpPoll : GEhpnClient<IGCsszVrepDznpPoll>
	{
		public GCsszVrepDznpPoll(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Odpověď jako XML text po ExecuteOnAib.</summary>
		public string OdpovedXml
		{
			get { return Server.OdpovedXml; }
		}
	}
}
