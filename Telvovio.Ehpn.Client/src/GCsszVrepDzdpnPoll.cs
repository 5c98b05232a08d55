using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN VREP DZDPN poll (GCsszVrepDzdpnPoll) over the server object IGCsszVrepDzdpnPoll.
	/// </summary>
	public class GCsszVrepDzdpnPoll : GEhpnClient<IGCsszVrepDzdpnPoll>
	{
		public GCsszVrepDzdpnPoll(GUserProcess userProcess)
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
