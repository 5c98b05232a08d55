using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN VREP poll of the older form (GCsszVrepPoll) over the server object IGCsszVrepPoll.
	/// </summary>
	public class GCsszVrepPoll : GEhpnClient<IGCsszVrepPoll>
	{
		public GCsszVrepPoll(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Stav podání po ExecuteOnAib.</summary>
		public string Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
